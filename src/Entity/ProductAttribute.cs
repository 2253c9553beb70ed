/*
 * Maps one row of the ProductAttribute table: the value a product has for one attribute group,
 * linked through ProductId and AttributeGroupId. SetProperty copies the four columns from a
 * DataReaderWrap, GetKey returns ProductAttributeId, and ProductAttributeList is an int-keyed
 * collection of these entities.
 */
using SleepingTiger.Model;
using SleepingTiger.DataAccess;

using BizPortal.Entity;

namespace BizPortal.Entity
{
    /// <summary>
    /// 与产品属性相关的实体类
    /// </summary>
    [System.Serializable]
    [XDataTable(TableName = "ProductAttribute")]
    public class ProductAttribute : EntityBase<ProductAttribute>, IPrimaryKey<int>
    {
        public ProductAttribute() { }

        /// <summary>
        /// 初始化一个产品属性实体
        /// </summary>
        /// <param name="xReader">XDataReader包装</param>
        public ProductAttribute(DataReaderWrap xReader)
        {
            // Unlike Product, this entity has no constructor that takes DataReaderFields, so this
            // always reads all four columns.
            SetProperty(xReader);
        }

        #region Public Properties

        private int _productAttributeId;
        /// <summary>
        /// 获取或设置 产品属性ID。
        /// </summary>
        [XDataColumn(Column = "ProductAttributeId")]
        [XJSONColumn]
        public int ProductAttributeId
        {
            get { return _productAttributeId; }
            set { _productAttributeId = value; }
        }

        /// <summary>
        /// Holds the id of the owning product. Nothing here adds this attribute to
        /// Product.AttributeList.
        /// </summary>
        private int _productId;
        /// <summary>
        /// 获取或设置 产品ID。
        /// </summary>
        [XDataColumn(Column = "ProductId")]
        [XJSONColumn]
        public int ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        private int _attributeGroupId;
        /// <summary>
        /// 获取或设置 属性分组ID。
        /// </summary>
        [XDataColumn(Column = "AttributeGroupId")]
        [XJSONColumn]
        public int AttributeGroupId
        {
            get { return _attributeGroupId; }
            set { _attributeGroupId = value; }
        }

        private string _value;
        /// <summary>
        /// 获取或设置 产品属性值。
        /// </summary>
        [XDataColumn(Column = "Value")]
        [XJSONColumn]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        #region Data Load Method

        /// <summary>
        /// 访问数据库，获取实体属性信息
        /// </summary>
        /// <param name="xReader">XDataReader</param>
        public override void SetProperty(DataReaderWrap xReader)
        {
            // Reads each column by name, so the reader's current row must contain all four of
            // these columns.
            ProductAttributeId = xReader.Get<int>("ProductAttributeId");
            ProductId = xReader.Get<int>("ProductId");
            AttributeGroupId = xReader.Get<int>("AttributeGroupId");
            Value = xReader.Get<string>("Value");
        }
        #endregion

        #region IPrimaryKey<int> 成员

        /// <summary>
        /// 获取主键
        /// </summary>
        /// <returns>int 产品属性ID(ProductAttributeId属性)</returns>
        public int GetKey()
        {
            // Returns ProductAttributeId, which is 0 until a row is loaded or the id is assigned.
            return ProductAttributeId;
        }

        #endregion

        #region 附加属性

        /// <summary>
        /// Not loaded by SetProperty. It stays null until other code assigns the group that matches
        /// AttributeGroupId.
        /// </summary>
        private AttributeGroup _attributeGroup;
        /// <summary>
        /// 属性分组实体
        /// </summary>
        public AttributeGroup AttributeGroup
        {
            get { return _attributeGroup; }
            set { _attributeGroup = value; }
        }

        #endregion
    }

    /// <summary>
    /// 产品属性实体列表
    /// </summary>
    [System.Serializable]
    public class ProductAttributeList : EntityCollectionBase<int, ProductAttribute>
    { }
}
