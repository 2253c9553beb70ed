/*
 * Maps one row of the ArticleCategory table to an object: the reader constructor hands the row to
 * SetProperty, which copies six columns into the matching properties. A category is keyed by its
 * UrlName string, not by its numeric CategoryId, and NewsCategoryList is declared over string keys
 * and ArticleCategory items to match that key. ParentCategory and ChildCategoryList are never set
 * from the row, so they stay null until other code links categories into a tree.
 */
using System;
using System.Collections.Generic;
using SleepingTiger.Model;
using SleepingTiger.DataAccess;

namespace BizPortal.Entity {
    /// <summary>
    /// 新闻分类(ArticleCategory)
    /// </summary>
    [Serializable]
    [XDataTable(TableName = "ArticleCategory")]
    public class ArticleCategory : EntityBase<ArticleCategory>, IPrimaryKey<string> {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ArticleCategory() {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="xReader">DataReader,传入读取的数据库行记录</param>
        public ArticleCategory(DataReaderWrap xReader) {
            // Calls the SetProperty override below, so building from a reader reads all six
            // columns listed there.
            this.SetProperty(xReader);
        }

        private int _categoryId;
        /// <summary>
        /// 标识
        /// </summary>
        [XJSON, XData(Column = "CategoryId")]
        public int CategoryId {
            get { return this._categoryId; }
            set { this._categoryId = value; }
        }

        private string _name;
        /// <summary>
        /// 分类名称
        /// </summary>
        [XData(Column = "Name"), XJSON]
        public string Name {
            get { return this._name; }
            set { this._name = value; }
        }

        private string _urlName;
        /// <summary>
        /// 分类访问路径名称
        /// </summary>
        [XJSON,XData(Column = "UrlName")]
        public string UrlName {
            get { return this._urlName; }
            set { this._urlName = value; }
        }

        private int _parentId;
        /// <summary>
        /// 父级ID
        /// </summary>
        [XJSON,XData(Column = "ParentId")]
        public int ParentId {
            get { return this._parentId; }
            set { this._parentId = value; }
        }

        /// <summary>
        /// The sort position is a byte, so it ranges from 0 to 255, and SetProperty reads it with
        /// Get&lt;byte&gt; to match that type.
        /// </summary>
        private byte _sortOrder;
        /// <summary>
        /// 顺序
        /// </summary>
        [XData(Column = "SortOrder"), XJSON]
        public byte SortOrder {
            get { return this._sortOrder; }
            set { this._sortOrder = value; }
        }

        private int _articleCount;
        /// <summary>
        /// 文章数量
        /// </summary>
        [XJSON,XData(Column = "ArticleCount")]
        public int ArticleCount {
            get { return this._articleCount; }
            set { this._articleCount = value; }
        }

        /// <summary>
        /// 设置属性
        /// </summary>
        /// <param name="xReader">DataReader</param>
        public override void SetProperty(DataReaderWrap xReader) {
            // Copies the row column by column; each string name here is the same as the Column
            // given in the XData attribute of the property it fills, so renaming a column means
            // changing both places.
            this.CategoryId = xReader.Get<int>("CategoryId");
            this.Name = xReader.Get<string>("Name");
            this.UrlName = xReader.Get<string>("UrlName");
            this.ParentId = xReader.Get<int>("ParentId");
            this.SortOrder = xReader.Get<byte>("SortOrder");
            this.ArticleCount = xReader.Get<int>("ArticleCount");
        }

        #region IPrimaryKey<string> 成员

        /// <summary>
        /// 返回主键，这里为分类对象的访问路径名称属性值
        /// </summary>
        /// <returns>主键</returns>
        public string GetKey() {
            // The key is UrlName, not CategoryId, so two categories with the same UrlName give the
            // same key, and a category whose UrlName was never set returns null here.
            return this.UrlName;
        }

        #endregion

        /// <summary>
        /// 父分类对象
        /// </summary>
        public ArticleCategory ParentCategory { get; set; }

        /// <summary>
        /// 子分类对象
        /// </summary>
        public List<ArticleCategory> ChildCategoryList { get; set; }
    }

    /// <summary>
    /// 新闻分类集合类(NewsCategoryList)
    /// </summary>
    [Serializable]
    public class NewsCategoryList : EntityCollectionBase<string, ArticleCategory> {
    }
}
