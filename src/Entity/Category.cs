/*
 * Maps one Category row onto an entity whose key is the UrlName string, not the numeric
 * CategoryId. SetProperty copies six columns by name. The numeric ParentId column and the object
 * references ParentCategory and ChildCategoryList are separate: SetProperty fills only ParentId,
 * so the two references stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using SleepingTiger.Model;
using SleepingTiger.Common;

namespace BizPortal.Entity
{
    /// <summary>
    /// Keyed through IPrimaryKey&lt;string&gt;, matching the String key type of CategoryList.
    /// </summary>
    [Serializable]
    [XDataTable(TableName = "Category")]
    public class Category: EntityBase<Category>, IPrimaryKey<string>
    {
        public Category() { }

        public Category(DataReaderWrap xReader)
        {
            this.SetProperty(xReader);
        }

        #region 属性

        private Int32 _categoryId;
        [XDataColumn(Column = "CategoryId")]
        [XJSONColumn]
        public Int32 CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }

        private string _name;
        [XDataColumn(Column = "Name")]
        [XJSONColumn]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _urlName;
        [XDataColumn(Column = "UrlName")]
        [XJSONColumn]
        public string UrlName
        {
            get { return _urlName; }
            set { _urlName = value; }
        }

        private Int32 _parentId;
        [XDataColumn(Column = "ParentId")]
        [XJSONColumn]
        public Int32 ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }

        /// <summary>
        /// Stored and read as a byte, so sort values range from 0 to 255.
        /// </summary>
        private byte _sortOrder;
        [XDataColumn(Column = "SortOrder")]
        [XJSONColumn]
        public byte SortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

        private Int32 _productCount;
        [XDataColumn(Column = "ProductCount")]
        [XJSONColumn]
        public Int32 ProductCount
        {
            get { return _productCount; }
            set { _productCount = value; }
        }

        #endregion

        /// <summary>
        /// Reads the six columns by name; SortOrder is read with Get&lt;byte&gt; to match its byte
        /// type.
        /// </summary>
        public override void SetProperty(DataReaderWrap xReader)
        {
            CategoryId = xReader.Get<Int32>("CategoryId");
            Name = xReader.Get<string>("Name");
            UrlName = xReader.Get<string>("UrlName");
            ParentId = xReader.Get<Int32>("ParentId");
            SortOrder = xReader.Get<byte>("SortOrder");
            ProductCount = xReader.Get<Int32>("ProductCount");
        }

        /// <summary>
        /// Returns UrlName, so two categories with the same UrlName share a key, and a null UrlName
        /// gives a null key.
        /// </summary>
        public string GetKey()
        {
            return UrlName;
        }

        #region 树形结构

        /// <summary>
        /// Tree links are not read from the row; both stay null unless assigned.
        /// </summary>
        private Category _parentCategory;
        public Category ParentCategory
        {
            get { return _parentCategory; }
            set { _parentCategory = value; }
        }

        private List<Category> _childCategoryList;
        public List<Category> ChildCategoryList
        {
            get { return _childCategoryList; }
            set { _childCategoryList = value; }
        }
        #endregion
    }
}
