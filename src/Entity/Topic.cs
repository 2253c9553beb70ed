/*
 * Maps a row of the Topic table to an object, reading either the full row or only its summary
 * columns. Both reader constructors end in the two-argument SetProperty: the one-argument path
 * passes DataReaderFields.All and reads every column, while a caller passing any other
 * DataReaderFields value skips the long text columns. A topic is keyed by its numeric TopicId.
 * Channel and AttachFileList are not set by SetProperty and stay null until other code assigns
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SleepingTiger.Model;
using SleepingTiger.DataAccess;
using BizPortal.Lang;

namespace BizPortal.Entity {
    /// <summary>
    /// 专题类(Topic)
    /// </summary>
    [Serializable]
    [XDataTable(TableName = "Topic")]
    public class Topic : EntityBase<Topic>, IPrimaryKey<int> {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Topic() {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="xReader">DataReader,传入读取的数据库行记录</param>
        public Topic(DataReaderWrap xReader) {
            // Goes through the one-argument SetProperty override, which forwards
            // DataReaderFields.All, so this constructor reads the detail columns as well as the
            // summary ones.
            this.SetProperty(xReader);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="xReader">DataReader,传入读取的数据库行记录</param>
        /// <param name="fields">传入读取的字段</param>
        public Topic(DataReaderWrap xReader, DataReaderFields fields) {
            // Any fields value other than DataReaderFields.All leaves Keywords, Description,
            // Content and AppendCode null on the new object.
            this.SetProperty(xReader, fields);
        }

        #region Properties
        private int _topicId;
        /// <summary>
        /// 专题ID.
        /// </summary>
        [XJSON, XData(Column = "TopicId")]
        public int TopicId {
            get { return this._topicId; }
            set { this._topicId = value; }
        }

        private string _title;
        /// <summary>
        /// 专题标题
        /// </summary>
        [XData(Column = "Title"), XJSON]
        public string Title {
            get { return this._title; }
            set { this._title = value; }
        }

        private string _urlName;
        /// <summary>
        /// 专题访问路径名称.
        /// </summary>
        [XData(Column = "UrlName"), XJSON]
        public string UrlName {
            get { return this._urlName; }
            set { this._urlName = value; }
        }

        /// <summary>
        /// IsDetail = true appears only on the four long text columns, which are also the ones read
        /// only when all fields are requested.
        /// </summary>
        private string _keywords;
        /// <summary>
        /// 关键词(SEO优化,SearchEngineOptimization)
        /// </summary>
        [XJSON,XData(Column = "Keywords", IsDetail = true)]
        public string Keywords {
            get { return this._keywords; }
            set { this._keywords = value; }
        }

        private string _description;
        /// <summary>
        /// 专题简介(SEO优化,SearchEngineOptimization)
        /// </summary>
        [XJSON,XData(Column = "Description", IsDetail = true)]
        public string Description {
            get { return this._description; }
            set { this._description = value; }
        }

        private int _channelId;
        /// <summary>
        /// 所属频道ID
        /// </summary>
        [XJSON, XData(Column = "ChannelId")]
        public int ChannelId {
            get { return this._channelId; }
            set { this._channelId = value; }
        }

        /// <summary>
        /// SortOrder is an int here, unlike the byte sort order of ArticleCategory, and SetProperty
        /// reads it with Get&lt;int&gt; to match.
        /// </summary>
        private int _sortOrder;
        /// <summary>
        /// 排序
        /// </summary>
        [XData(Column = "SortOrder"), XJSON]
        public int SortOrder {
            get { return this._sortOrder; }
            set { this._sortOrder = value; }
        }

        private string _content;
        /// <summary>
        /// 正文内容
        /// </summary>
        [XJSON, XData(Column = "Content", IsDetail = true)]
        public string Content {
            get { return _content; }
            set { _content = value; }
        }

        private DateTime _createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        [XData(Column = "CreateTime"), XJSON]
        public DateTime CreateTime {
            get { return this._createTime; }
            set { this._createTime = value; }
        }

        private DateTime _updateTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        [XData(Column = "UpdateTime"), XJSON]
        public DateTime UpdateTime {
            get { return this._updateTime; }
            set { this._updateTime = value; }
        }

        private bool _enableComment;
        /// <summary>
        /// 是否允许评论
        /// </summary>
        [XData(Column = "EnableComment"), XJSON]
        public bool EnableComment {
            get { return this._enableComment; }
            set { this._enableComment = value; }
        }

        private int _totalComment;
        /// <summary>
        /// 评论数量
        /// </summary>
        [XJSON,XData(Column = "TotalComment")]
        public int TotalComment {
            get { return this._totalComment; }
            set { this._totalComment = value; }
        }

        private string _appendCode;
        /// <summary>
        /// 专题模型HTML代码
        /// </summary>
        [XData(Column = "AppendCode", IsDetail = true), XJSON]
        public string AppendCode {
            get { return this._appendCode; }
            set { this._appendCode = value; }
        }
        #endregion

        /// <summary>
        /// Forwards with DataReaderFields.All, so the one-argument path and the full-row
        /// constructor share a single reading routine.
        /// </summary>
        public override void SetProperty(DataReaderWrap xReader) {
            this.SetProperty(xReader, DataReaderFields.All);
        }

        /// <summary>
        /// The nine summary columns are read on every call whatever fields says; for example, a
        /// call with DataReaderFields.All sets all thirteen mapped properties, while any other
        /// value sets just those nine.
        /// </summary>
        public override void SetProperty(DataReaderWrap xReader, DataReaderFields fields) {
            this.TopicId = xReader.Get<int>("TopicId");
            this.Title = xReader.Get<string>("Title");
            this.UrlName = xReader.Get<string>("UrlName");
            this.SortOrder = xReader.Get<int>("SortOrder");
            this.ChannelId = xReader.Get<int>("ChannelId");
            this.CreateTime = xReader.Get<DateTime>("CreateTime");
            this.UpdateTime = xReader.Get<DateTime>("UpdateTime");
            this.EnableComment = xReader.Get<bool>("EnableComment");
            this.TotalComment = xReader.Get<int>("TotalComment");
            // This is an exact equality test, so only All reads the detail columns; a partial read
            // on a reused instance leaves its earlier detail values in place instead of clearing
            // them.
            if (fields == DataReaderFields.All) {
                this.Keywords = xReader.Get<string>("Keywords");
                this.Description = xReader.Get<string>("Description");
                this.Content = xReader.Get<string>("Content");
                this.AppendCode = xReader.Get<string>("AppendCode");
            }
        }

        #region IPrimaryKey<int> 成员

        /// <summary>
        /// Returns TopicId, so a Topic whose TopicId was never set has key 0; TopicList is declared
        /// over int keys, which matches this key type.
        /// </summary>
        public int GetKey() {
            return this.TopicId;
        }

        #endregion

        /// <summary>
        /// 专题所属的栏目
        /// </summary>
        public Channel Channel { get; set; }

        /// <summary>
        /// Neither tagged nor read by SetProperty, so the list is null until assigned.
        /// </summary>
        public List<AttachFile> AttachFileList { get; set; }
    }
}
