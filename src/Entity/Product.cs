/*
 * Maps one row of the Product table to an object by loading its columns from a DataReaderWrap in
 * SetProperty, and reads the large Detail column only when all fields are requested. GetKey
 * returns ProductId to meet IPrimaryKey<int>, and ProductList is an EntityCollectionBase with an
 * int key type over these entities. Some properties have no column attribute: the related Category
 * entities, web paths built from the stored image paths, upload streams and original file names
 * for the two images, and the attribute and attachment lists. SetProperty fills none of these.
 */
using System.Collections.Generic;
using System.IO;

using SleepingTiger.Common;
using SleepingTiger.Model;
using SleepingTiger.DataAccess;

using BizPortal.Entity;

namespace BizPortal.Entity
{
    /// <summary>
    /// 与产品相关的实体类
    /// </summary>
    [System.Serializable]
    [XDataTable(TableName = "Product")]
    public class Product : EntityBase<Product>, IPrimaryKey<int>
    {
        /// <summary>
        /// Leaves every field at its default value: 0 for ids and counts, null for strings, false
        /// for flags and DateTime.MinValue for times.
        /// </summary>
        public Product() { }

        /// <summary>
        /// 初始化一个产品实体
        /// </summary>
        /// <param name="xReader">XDataReader包装</param>
        public Product(DataReaderWrap xReader)
        {
            // Fills the object from the reader's current row. Because SetProperty is overridden
            // below, this goes through the single-argument override and also reads Detail, so the
            // row must contain that column.
            SetProperty(xReader);
        }

        /// <summary>
        /// 初始化一个产品实体
        /// </summary>
        /// <param name="xReader">XDataReader包装</param>
        /// <param name="fields">XDataReader的字段</param>
        public Product(DataReaderWrap xReader, DataReaderFields fields)
        {
            // Lets the caller choose the field set. Any value other than DataReaderFields.All
            // skips Detail, so a row without that column can be loaded through this constructor.
            SetProperty(xReader, fields);
        }

        #region Public Properties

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

        private string _name;
        /// <summary>
        /// 获取或设置 产品名称。
        /// </summary>
        [XDataColumn(Column = "Name")]
        [XJSONColumn]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// CategoryId and Level2CategoryId are only ids. Nothing in this class fills the Category
        /// and Level2Category properties further down from them.
        /// </summary>
        private int _categoryId;
        /// <summary>
        /// 获取或设置 所属栏目ID。
        /// </summary>
        [XDataColumn(Column = "CategoryId")]
        [XJSONColumn]
        public int CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }

        private int _level2CategoryId;
        /// <summary>
        /// 获取或设置 所属二级栏目。
        /// </summary>
        [XDataColumn(Column = "Level2CategoryId")]
        [XJSONColumn]
        public int Level2CategoryId
        {
            get { return _level2CategoryId; }
            set { _level2CategoryId = value; }
        }

        /// <summary>
        /// Stored as a path relative to the site. ThumbWebPath puts Globals.RelativeWebRoot in
        /// front of it when read.
        /// </summary>
        private string _thumb;
        /// <summary>
        /// 获取或设置 产品缩略图文件相对路径。
        /// </summary>
        [XDataColumn(Column = "Thumb")]
        [XJSONColumn]
        public string Thumb
        {
            get { return _thumb; }
            set { _thumb = value; }
        }

        private string _logo;
        /// <summary>
        /// 获取或设置 产品高清图文件相对路径。
        /// </summary>
        [XDataColumn(Column = "Logo")]
        [XJSONColumn]
        public string Logo
        {
            get { return _logo; }
            set { _logo = value; }
        }

        private string _detail;
        /// <summary>
        /// 获取或设置 产品详细介绍。
        /// </summary>
        [XDataColumn(Column = "Detail", IsDetail = true)]
        [XJSONColumn]
        public string Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }

        /// <summary>
        /// Brief is the only mapped column here without XJSONColumn, but SetProperty still reads it
        /// on every load.
        /// </summary>
        private string _brief;
        /// <summary>
        /// 获取或设置 产品简要介绍。
        /// </summary>
        [XDataColumn(Column = "Brief")]
        public string Brief
        {
            get { return _brief; }
            set { _brief = value; }
        }

        private bool _recommend = false;
        /// <summary>
        /// 获取或设置 是否推荐产品。
        /// </summary>
        [XDataColumn(Column = "Recommend")]
        [XJSONColumn]
        public bool Recommend
        {
            get { return _recommend; }
            set { _recommend = value; }
        }

        /// <summary>
        /// The three DateTime fields hold DateTime.MinValue until they are loaded or assigned.
        /// </summary>
        private System.DateTime _createTime;
        /// <summary>
        /// 获取或设置 产品创建时间。
        /// </summary>
        [XDataColumn(Column = "CreateTime")]
        [XJSONColumn]
        public System.DateTime CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        
        private System.DateTime _publicTime;
        /// <summary>
        /// 获取或设置 产品发布时间。
        /// </summary>
        [XDataColumn(Column = "PublicTime")]
        [XJSONColumn]
        public System.DateTime PublicTime
        {
            get { return _publicTime; }
            set { _publicTime = value; }
        }

        private System.DateTime _updateTime;
        /// <summary>
        /// 获取或设置 产品更新时间。
        /// </summary>
        [XDataColumn(Column = "UpdateTime")]
        [XJSONColumn]
        public System.DateTime UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }

        private bool _enableComment;
        /// <summary>
        /// 获取或设置 该产品是否可以评论。
        /// </summary>
        [XDataColumn(Column = "EnableComment")]
        [XJSONColumn]
        public bool EnableComment
        {
            get { return _enableComment; }
            set { _enableComment = value; }
        }

        private int _totalComment;
        /// <summary>
        /// 获取或设置 该产品的总评论数。
        /// </summary>
        [XDataColumn(Column = "TotalComment")]
        [XJSONColumn]
        public int TotalComment
        {
            get { return _totalComment; }
            set { _totalComment = value; }
        }

        #endregion

        #region Data Load Method

        /// <summary>
        /// 访问数据库，获取实体属性信息
        /// </summary>
        /// <param name="xReader">XDataReader</param>
        public override void SetProperty(DataReaderWrap xReader)
        {
            // The single-argument load reads every column, including Detail.
            SetProperty(xReader, DataReaderFields.All);
        }

        /// <summary>
        /// 访问数据库，获取实体属性信息
        /// </summary>
        /// <param name="xReader">XDataReader</param>
        /// <param name="fields">XDataReader的字段</param>
        public override void SetProperty(DataReaderWrap xReader, DataReaderFields fields)
        {
            // Each column is read by name through xReader.Get<T>. The row must provide all
            // thirteen of these columns under these names, whatever the fields value is.
            ProductId = xReader.Get<int>("ProductId");
            Name = xReader.Get<string>("Name");
            CategoryId = xReader.Get<int>("CategoryId");
            Level2CategoryId = xReader.Get<int>("Level2CategoryId");
            Thumb = xReader.Get<string>("Thumb");
            Logo = xReader.Get<string>("Logo");
            CreateTime = xReader.Get<System.DateTime>("CreateTime");
            PublicTime = xReader.Get<System.DateTime>("PublicTime");
            UpdateTime = xReader.Get<System.DateTime>("UpdateTime");
            Recommend = xReader.Get<bool>("Recommend");
            EnableComment = xReader.Get<bool>("EnableComment");
            TotalComment = xReader.Get<int>("TotalComment");
            Brief = xReader.Get<string>("Brief");
            // Detail is read only for DataReaderFields.All. For any other field selection it
            // stays null, so list queries need not return the Detail column. Detail is also marked
            // IsDetail in its column attribute.
            if (fields == DataReaderFields.All)
            {
                Detail = xReader.Get<string>("Detail");
            }
        }
        #endregion

        #region IPrimaryKey<int> 成员

        /// <summary>
        /// 获取主键
        /// </summary>
        /// <returns>int 产品ID(ProductId属性)</returns>
        public int GetKey()
        {
            // Returns ProductId unchanged, so a product that has not been loaded or assigned an id
            // reports 0.
            return ProductId;
        }

        #endregion

        #region 附加属性

        /// <summary>
        /// Not a data column and not read by SetProperty, so it stays null until other code assigns
        /// it.
        /// </summary>
        private Category _category;
        /// <summary>
        /// 产品所属栏目实体
        /// </summary>
        public Category Category
        {
            get { return _category; }
            set { _category = value; }
        }

        private Category _level2Category;
        /// <summary>
        /// 产品所属二级栏目实体
        /// </summary>
        public Category Level2Category
        {
            get { return _level2Category; }
            set { _level2Category = value; }
        }

        private string _thumbWebPath = string.Empty;
        /// <summary>
        /// 产品缩略图的Web物理路径(相对于网站根目录)。
        /// </summary>
        public string ThumbWebPath
        {
            get
            {
                // Rebuilt on every read from Globals.RelativeWebRoot and Thumb, so a value given
                // to the setter is replaced the next time the property is read. For example, a
                // root of "/" and a Thumb of "upload/p1.jpg" give "/upload/p1.jpg". A null Thumb
                // leaves just the root, because string concatenation treats null as empty.
                _thumbWebPath = Globals.RelativeWebRoot + Thumb;
                return _thumbWebPath;
            }
            set { _thumbWebPath = value; }
        }

        /// <summary>
        /// Carries image data on the entity. It has no column attribute, so SetProperty never fills
        /// it, and this class neither opens nor closes the stream.
        /// </summary>
        private Stream _thumbFileStream;
        /// <summary>
        /// 产品缩略图的数据流。
        /// </summary>
        public Stream ThumbFileStream
        {
            get { return _thumbFileStream; }
            set { _thumbFileStream = value; }
        }

        /// <summary>
        /// The original name of the uploaded thumbnail. It is kept apart from Thumb, which holds
        /// the stored relative path.
        /// </summary>
        private string _thumbSourceFileName;
        /// <summary>
        /// 产品缩略图的原始文件名。
        /// </summary>
        public string ThumbSourceFileName
        {
            get { return _thumbSourceFileName; }
            set { _thumbSourceFileName = value; }
        }

        private string _logoWebPath = string.Empty;
        /// <summary>
        /// 产品高清图Web物理路径(相对于网站根目录)。
        /// </summary>
        public string LogoWebPath
        {
            get
            {
                // Built the same way as ThumbWebPath, from Globals.RelativeWebRoot and Logo on
                // every read, so the setter value does not survive a read.
                _logoWebPath = Globals.RelativeWebRoot + Logo;
                return _logoWebPath;
            }
            set { _logoWebPath = value; }
        }

        private Stream _logoFileStream;
        /// <summary>
        /// 产品高清图的数据流。
        /// </summary>
        public Stream LogoFileStream
        {
            get { return _logoFileStream; }
            set { _logoFileStream = value; }
        }

        private string _logoSourceFileName;
        /// <summary>
        /// 产品高清图的原始文件名。
        /// </summary>
        public string LogoSourceFileName
        {
            get { return _logoSourceFileName; }
            set { _logoSourceFileName = value; }
        }

        /// <summary>
        /// Null until assigned. SetProperty does not fill it, so callers must check for null before
        /// iterating, and the same applies to AttachFileList.
        /// </summary>
        private List<ProductAttribute> _attributeList;
        /// <summary>
        /// 产品属性列表。
        /// </summary>
        public List<ProductAttribute> AttributeList
        {
            get { return _attributeList; }
            set { _attributeList = value; }
        }

        private List<AttachFile> _attachFileList;
        /// <summary>
        /// 产品附件列表。
        /// </summary>
        public List<AttachFile> AttachFileList
        {
            get { return _attachFileList; }
            set { _attachFileList = value; }
        }

        #endregion
    }

    /// <summary>
    /// 产品实体列表
    /// </summary>
    [System.Serializable]
    public class ProductList : EntityCollectionBase<int, Product>
    { }
}
