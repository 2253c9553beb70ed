/*
 * Maps one row of the Article table onto a serializable entity. The reader constructors forward to
 * SetProperty, which copies the list columns on every call but the Content, SourceUrl and
 * SourceAuthor columns only when DataReaderFields.All is asked for, so a lighter read leaves those
 * three unset. Category, Level2Category, the previous and next article and the attachment list
 * carry no column attributes and are not filled here; they stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using SleepingTiger.Model;
using SleepingTiger.Common;
using SleepingTiger.DataAccess;
using BizPortal.Common;

namespace BizPortal.Entity
{
    /// <summary>
    /// Tied to the Article table and exposing ArticleId as its IPrimaryKey&lt;Int32&gt; key, the
    /// same Int32 key type that ArticleList is declared with.
    /// </summary>
    [Serializable]
    [XDataTable(TableName = "Article")]
    public class Article : EntityBase<Article>, IPrimaryKey<Int32>
    {
        #region 构造函数与属性

        public Article() { }

        /// <summary>
        /// Reads every mapped column, because SetProperty(xReader) passes DataReaderFields.All on
        /// to the two-argument overload.
        /// </summary>
        public Article(DataReaderWrap xReader)
        {
            this.SetProperty(xReader);
        }

        /// <summary>
        /// Lets the caller choose the field set; with any value other than DataReaderFields.All the
        /// three detail columns are skipped and keep their null default.
        /// </summary>
        public Article(DataReaderWrap xReader, DataReaderFields fields)
        {
            this.SetProperty(xReader, fields);
        }

        private int _articleId;
        [XDataColumn(Column="ArticleId")]
        public int ArticleId
        {
            get { return _articleId; }
            set { _articleId = value; }
        }
            
        private string _title;
        [XDataColumn(Column = "Title")]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
            
        private int _categoryId;
        [XDataColumn(Column = "CategoryId")]
        [XJSONColumn]
        public int CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }

        /// <summary>
        /// Among the article columns, only this id and CategoryId carry XJSONColumn.
        /// </summary>
        private int _level2CategoryId;
        [XDataColumn(Column = "Level2CategoryId")]
        [XJSONColumn]
        public int Level2CategoryId
        {
            get { return _level2CategoryId; }
            set { _level2CategoryId = value; }
        }

        private string _content;
        /// <summary>
        /// Flagged IsDetail, and read by SetProperty only for DataReaderFields.All, as are
        /// SourceUrl and SourceAuthor.
        /// </summary>
        [XDataColumn(Column = "Content", IsDetail = true)]
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        private string _brief;
        [XDataColumn(Column = "Brief")]
        public string Brief
        {
            get { return _brief; }
            set { _brief = value; }
        }
            
        private DateTime _createTime;
        [XDataColumn(Column = "CreateTime")]
        public DateTime CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
            
        private DateTime _updateTime;
        [XDataColumn(Column = "UpdateTime")]
        public DateTime UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
            
        private bool _enableComment;
        [XDataColumn(Column = "EnableComment")]
        public bool EnableComment
        {
            get { return _enableComment; }
            set { _enableComment = value; }
        }
            
        private int _totalComment;
        [XDataColumn(Column = "TotalComment")]
        public int TotalComment
        {
            get { return _totalComment; }
            set { _totalComment = value; }
        }

        private string _sourceUrl;
        [XDataColumn(Column = "SourceUrl")]
        public string SourceUrl
        {
            get { return _sourceUrl; }
            set { _sourceUrl = value; }
        }

        private string _sourceAuthor;
        [XDataColumn(Column = "SourceAuthor")]
        public string SourceAuthor
        {
            get { return _sourceAuthor; }
            set { _sourceAuthor = value; }
        }
        #endregion

        #region 分类

        /// <summary>
        /// Not a mapped column: SetProperty fills only the numeric CategoryId, so this object is
        /// null until a caller sets it.
        /// </summary>
        private ArticleCategory _category;
        public ArticleCategory Category
        {
            get { return _category; }
            set { _category = value; }
        }

        private ArticleCategory _level2Category;
        public ArticleCategory Level2Category
        {
            get { return _level2Category; }
            set { _level2Category = value; }
        }
        #endregion

        #region 把DataReader转换成文章实体

        public override void SetProperty(DataReaderWrap xReader)
        {
            SetProperty(xReader, DataReaderFields.All);
        }

        /// <summary>
        /// Each value is read by column name and typed through Get&lt;T&gt;. For example, a call
        /// with a field set other than All yields an article with Title and Brief filled but
        /// Content, SourceUrl and SourceAuthor still null on a fresh instance.
        /// </summary>
        public override void SetProperty(DataReaderWrap xReader, DataReaderFields fields)
        {
            ArticleId = xReader.Get<Int32>("ArticleId");
            Title = xReader.Get<string>("Title");
            CategoryId = xReader.Get<Int32>("CategoryId");
            Level2CategoryId = xReader.Get<Int32>("Level2CategoryId");
            CreateTime = xReader.Get<DateTime>("CreateTime");
            UpdateTime = xReader.Get<DateTime>("UpdateTime");
            EnableComment = xReader.Get<bool>("EnableComment");
            TotalComment = xReader.Get<int>("TotalComment");
            Brief = xReader.Get<string>("Brief");
            // Only the exact All value enables the detail columns; on a reused instance any other
            // value leaves those three properties holding whatever they held before.
            if (fields == DataReaderFields.All)
            {
                Content = xReader.Get<string>("Content");
                SourceUrl = xReader.Get<string>("SourceUrl");
                SourceAuthor = xReader.Get<string>("SourceAuthor");
            }

        }

        #endregion

        #region IPrimaryKey接口实现

        /// <summary>
        /// Returns the ArticleId as loaded or last assigned.
        /// </summary>
        public Int32 GetKey()
        {
            return ArticleId;
        }
        #endregion

        #region 上一篇与下一篇
        /// <summary>
        /// Neighbouring articles are not read by SetProperty and stay null unless assigned.
        /// </summary>
        private Article _prevArticle;
        public Article PrevArticle
        {
            get { return _prevArticle; }
            set { _prevArticle = value; }
        }

        private Article _nextArticle;
        public Article NextArticle
        {
            get { return _nextArticle; }
            set { _nextArticle = value; }
        }
        #endregion

        #region 附件文件
        /// <summary>
        /// Not read by SetProperty, so it is null until assigned and callers must check before
        /// iterating.
        /// </summary>
        private List<AttachFile> _attachFileList;
        public List<AttachFile> AttachFileList
        {
            get { return _attachFileList; }
            set { _attachFileList = value; }
        }
        #endregion
    }
}
