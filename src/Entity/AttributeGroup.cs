/*
 * Maps one AttributeGroup row onto an entity keyed by AttributeGroupId: id, name, title, type and
 * sort order. The reader constructor calls SetProperty, which copies all five columns by name, and
 * each property also carries XJSONColumn.
 */
using System;
using SleepingTiger.Model;
using SleepingTiger.Common;

namespace BizPortal.Entity
{
    [Serializable]
    [XDataTable(TableName = "AttributeGroup")]
    public class AttributeGroup : EntityBase<AttributeGroup>, IPrimaryKey<Int32>
    {
        public AttributeGroup() { }

        /// <summary>
        /// Builds the entity directly from the current reader row via SetProperty.
        /// </summary>
        public AttributeGroup(DataReaderWrap xReader)
        {
            this.SetProperty(xReader);
        }

        #region 属性
    
        private int _attributeGroupId;
        /// <summary>
        /// AttributeGroupId
        /// </summary>
        [XDataColumn(Column = "AttributeGroupId")]
        [XJSONColumn]
        public int AttributeGroupId
        {
            get { return _attributeGroupId; }
            set { _attributeGroupId = value; }
        }
            
        private string _name;
        /// <summary>
        /// Name
        /// </summary>
        [XDataColumn(Column = "Name")]
        [XJSONColumn]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
            
        private string _title;
        /// <summary>
        /// Title
        /// </summary>
        [XDataColumn(Column = "Title")]
        [XJSONColumn]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
            
        private AttributeGroupTypes _type;
        /// <summary>
        /// Type
        /// </summary>
        [XDataColumn(Column = "Type")]
        [XJSONColumn]
        public AttributeGroupTypes Type
        {
            get { return _type; }
            set { _type = value; }
        }
            
        private int _sortOrder;
        /// <summary>
        /// SortOrder
        /// </summary>
        [XDataColumn(Column = "SortOrder")]
        [XJSONColumn]
        public int SortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }
        #endregion
    
        #region 方法

        /// <summary>
        /// Type is read as a byte and cast to AttributeGroupTypes; the cast accepts any byte, even
        /// one without a named member. SortOrder, unlike Category's byte sort order, is read as
        /// Int32.
        /// </summary>
        public override void SetProperty(DataReaderWrap xReader)
        {
            AttributeGroupId = xReader.Get<Int32>("AttributeGroupId");
            Name = xReader.Get<string>("Name");
            Title = xReader.Get<string>("Title");
            Type = (AttributeGroupTypes)xReader.Get<byte>("Type");
            SortOrder = xReader.Get<Int32>("SortOrder");
        }

        #endregion

        #region IPrimaryKey接口实现
    
        /// <summary>
        /// Returns AttributeGroupId as the Int32 key required by IPrimaryKey&lt;Int32&gt;.
        /// </summary>
        public Int32 GetKey() {
            return AttributeGroupId;
        }

        #endregion
    }
}
