/*
 * Holds the site's display and comment options as a Setting subclass. Each option's default is set
 * in its field initializer, so a new instance starts from those values. Every option property
 * except HomeProductCategoryIdList is marked XDataColumn and XJSONColumn; that list is marked
 * XJSONColumn only. LogoWebPath and FavIconWebPath rebuild a web path on each read by prefixing
 * Globals.RelativeWebRoot to the stored relative path. SetGoogleTranslatorTool derives a flag from
 * the language list.
 */
using System;
using System.Collections.Generic;
using SleepingTiger.Common;
using SleepingTiger.Model;
using BizPortal.Common;

namespace BizPortal.Entity
{
    [Serializable]
    public class DisplaySetting : Setting
    {
        #region Private
        /// <summary>
        /// Starts at Vars.DEFAULT_SKIN_DIR rather than null, so a fresh instance names a skin
        /// directory until a caller assigns another value.
        /// </summary>
        private string _skinDirectory = Vars.DEFAULT_SKIN_DIR;
        /// <summary>
        /// This flag and the one below start true, so the home slider and a customized main
        /// navigation are on by default.
        /// </summary>
        private bool _openHomeSlider = true;
        private bool _customizeMainNavigation = true;
        /// <summary>
        /// The code and path strings in this group have no initializer and are null on a new
        /// instance. LogoWebPath and FavIconWebPath then yield just Globals.RelativeWebRoot,
        /// because C# concatenation treats null as empty.
        /// </summary>
        private string _globalAppendCode;
        private string _homePluginCode;
        private string _logoPath;
        private string _favIconPath;
        /// <summary>
        /// The three module switches default to true, so the topic, product and article modules are
        /// shown unless turned off.
        /// </summary>
        private bool _openTopicModule = true;
        private bool _openProductModule = true;
        private bool _openArticleModule = true;
        /// <summary>
        /// Page sizes in this block default to 20 items per page, while the home-page counts
        /// default to 5. No range is enforced here, so zero or negative values are stored as given.
        /// </summary>
        private int _topicCommentListPageSize = 20;
        private int _homeNewProductNumber = 5;
        private int _productListPageSize = 20;
        private int _productCommentListPageSize = 20;
        private int _homeNewArticleNumber = 5;
        private int _articleListPageSize = 20;
        private int _articleCommentListPageSize = 20;
        /// <summary>
        /// The list and detail plugin code strings start null, like the other code fields above.
        /// </summary>
        private string _productListPluginCode;
        private string _articleListPluginCode;
        private string _productDetailPluginCode;
        private string _topicDetailPluginCode;
        private string _articleDetailPluginCode;
        /// <summary>
        /// Both default to true. These flags are separate from the count fields above, which keep
        /// their values when a flag is turned off.
        /// </summary>
        private bool _showHomeNewProduct = true;
        private bool _showHomeNewArticle = true;
        /// <summary>
        /// Defaults to 5, the same as the other home-page counts.
        /// </summary>
        private int _homeRecommendProductNumber = 5;
        /// <summary>
        /// Null until assigned. Its property carries XJSONColumn but not XDataColumn, unlike the
        /// other options, and callers reading it must allow for null.
        /// </summary>
        private List<int> _homeProductCategoryIdList;
        /// <summary>
        /// All three comment open states start at FunctionOpenTypes.Custom. The meaning of that
        /// member is defined by the enum, not here.
        /// </summary>
        private FunctionOpenTypes _openTopicComment = FunctionOpenTypes.Custom;
        private FunctionOpenTypes _openArticleComment = FunctionOpenTypes.Custom;
        private FunctionOpenTypes _openProductComment = FunctionOpenTypes.Custom;
        /// <summary>
        /// The message board starts open, with its comments needing validation by default.
        /// MessageBoardContent starts null.
        /// </summary>
        private bool _openMessageBoard = true;
        private bool _needValidateMessageBoardComment = true;
        private string _messageBoardContent;
        /// <summary>
        /// Message board comments use the same 20-per-page default as the other comment lists.
        /// </summary>
        private int _messageBoardCommentListPageSize = 20;
        /// <summary>
        /// Topic, article and product comments each start with validation required, matching the
        /// message board default.
        /// </summary>
        private bool _needValidateTopicComment = true;
        private bool _needValidateArticleComment = true;
        private bool _needValidateProductComment = true;
        /// <summary>
        /// Defaults to 20. The CommentInterval property's summary gives the unit as seconds.
        /// </summary>
        private int _commentInterval = 20;
        /// <summary>
        /// The translator tool starts enabled, but while _googleTranslatorToolLanguages is null,
        /// SetGoogleTranslatorTool returns false.
        /// </summary>
        private bool _showGoogleTranslatorTool = true;
        /// <summary>
        /// Null until assigned. SetGoogleTranslatorTool checks for null before reading Count, so an
        /// unset list is handled without an exception.
        /// </summary>
        private List<string> _googleTranslatorToolLanguages;
        #endregion

        #region Public

        /// <summary>
        /// 皮肤目录
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string SkinDirectory { get { return _skinDirectory; } set { _skinDirectory = value; } }
        
        /// <summary>
        /// 启用首页焦点图
        /// </summary>
        [XDataColumn, XJSONColumn]
        public bool OpenHomeSlider { get { return _openHomeSlider; } set { _openHomeSlider = value; } }
        
        /// <summary>
        /// 自定义首页主导航
        /// </summary>
        [XDataColumn, XJSONColumn]
        public bool CustomizeMainNavigation { get { return _customizeMainNavigation; } set { _customizeMainNavigation = value; } }

        /// <summary>
        /// 公用代码
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string GlobalAppendCode { get { return _globalAppendCode; } set { _globalAppendCode = value; } }

        /// <summary>
        /// 首页插件代码
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string HomePluginCode { get { return _homePluginCode; } set { _homePluginCode = value; } }

        /// <summary>
        /// 网站标志图片
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string LogoPath { get { return _logoPath; } set { _logoPath = value; } }

        /// <summary>
        /// 收藏按钮图标
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string FavIconPath { get { return _favIconPath; } set { _favIconPath = value; } }

        /// <summary>
        /// 显示话题模块
        /// </summary>
        [XDataColumn, XJSONColumn]
        public bool OpenTopicModule { get { return _openTopicModule; } set { _openTopicModule = value; } }

        /// <summary>
        /// 显示产品模块
        /// </summary>
        [XDataColumn, XJSONColumn]
        public bool OpenProductModule { get { return _openProductModule; } set { _openProductModule = value; } }

        /// <summary>
        /// 显示文章模块
        /// </summary>
        [XDataColumn, XJSONColumn]
        public bool OpenArticleModule { get { return _openArticleModule; } set { _openArticleModule = value; } }

        /// <summary>
        /// 话题评论每页显示数量
        /// </summary>
        [XDataColumn, XJSONColumn]
        public int TopicCommentListPageSize { get { return _topicCommentListPageSize; } set { _topicCommentListPageSize = value; } }

        /// <summary>
        /// 首页新产品显示数量
        /// </summary>
        [XDataColumn, XJSONColumn]
        public int HomeNewProductNumber { get { return _homeNewProductNumber; } set { _homeNewProductNumber = value; } }

        /// <summary>
        /// 产品列表每页显示数量
        /// </summary>
        [XDataColumn, XJSONColumn]
        public int ProductListPageSize { get { return _productListPageSize; } set { _productListPageSize = value; } }

        /// <summary>
        /// 产品评论每页显示数量
        /// </summary>
        [XDataColumn, XJSONColumn]
        public int ProductCommentListPageSize { get { return _productCommentListPageSize; } set { _productCommentListPageSize = value; } }

        /// <summary>
        /// 首页新文章显示数量
        /// </summary>
        [XDataColumn, XJSONColumn]
        public int HomeNewArticleNumber { get { return _homeNewArticleNumber; } set { _homeNewArticleNumber = value; } }

        /// <summary>
        /// 文章列表每页显示数量
        /// </summary>
        [XDataColumn, XJSONColumn]
        public int ArticleListPageSize { get { return _articleListPageSize; } set { _articleListPageSize = value; } }

        /// <summary>
        /// 文章评论每页显示数量
        /// </summary>
        [XDataColumn, XJSONColumn]
        public int ArticleCommentListPageSize { get { return _articleCommentListPageSize; } set { _articleCommentListPageSize = value; } }

        /// <summary>
        /// 产品列表插件代码
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string ProductListPluginCode { get { return _productListPluginCode; } set { _productListPluginCode = value; } }

        /// <summary>
        /// 文章列表插件代码
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string ArticleListPluginCode { get { return _articleListPluginCode; } set { _articleListPluginCode = value; } }

        /// <summary>
        /// 产品详细插件代码
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string ProductDetailPluginCode { get { return _productDetailPluginCode; } set { _productDetailPluginCode = value; } }

        /// <summary>
        /// 话题详细插件代码
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string TopicDetailPluginCode { get { return _topicDetailPluginCode; } set { _topicDetailPluginCode = value; } }

        /// <summary>
        /// 文章详细插件代码
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string ArticleDetailPluginCode { get { return _articleDetailPluginCode; } set { _articleDetailPluginCode = value; } }

        /// <summary>
        /// 显示首页新产品
        /// </summary>
        [XDataColumn, XJSONColumn]
        public bool ShowHomeNewProduct { get { return _showHomeNewProduct; } set { _showHomeNewProduct = value; } }

        /// <summary>
        /// 显示首页新文章
        /// </summary>
        [XDataColumn, XJSONColumn]
        public bool ShowHomeNewArticle { get { return _showHomeNewArticle; } set { _showHomeNewArticle = value; } }

        /// <summary>
        /// 首页推荐产品显示数量
        /// </summary>
        [XDataColumn, XJSONColumn]
        public int HomeRecommendProductNumber { get { return _homeRecommendProductNumber; } set { _homeRecommendProductNumber = value; } }

        /// <summary>
        /// 首页产品类别ID列表
        /// </summary>
        [XJSONColumn]
        public List<int> HomeProductCategoryIdList { get { return _homeProductCategoryIdList; } set { _homeProductCategoryIdList = value; } }

        /// <summary>
        /// 话题评论开放状态
        /// </summary>
        [XDataColumn, XJSONColumn]
        public FunctionOpenTypes OpenTopicComment { get { return _openTopicComment; } set { _openTopicComment = value; } }
        
        /// <summary>
        /// 文章评论开放状态
        /// </summary>
        [XDataColumn, XJSONColumn]
        public FunctionOpenTypes OpenArticleComment { get { return _openArticleComment; } set { _openArticleComment = value; } }

        /// <summary>
        /// 产品评论开放状态
        /// </summary>
        [XDataColumn, XJSONColumn]
        public FunctionOpenTypes OpenProductComment { get { return _openProductComment; } set { _openProductComment = value; } }
        
        /// <summary>
        /// 允许留言板评论
        /// </summary>
        [XDataColumn, XJSONColumn]
        public bool OpenMessageBoard { get { return _openMessageBoard; } set { _openMessageBoard = value; } }

        /// <summary>
        /// 留言板评论是否需要审核
        /// </summary>
        [XDataColumn, XJSONColumn]
        public bool NeedValidateMessageBoardComment { get { return _needValidateMessageBoardComment; } set { _needValidateMessageBoardComment = value; } }

        /// <summary>
        /// 留言板页面内容
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string MessageBoardContent { get { return _messageBoardContent; } set { _messageBoardContent = value; } }

        /// <summary>
        /// 留言板评论显示数量
        /// </summary>
        [XDataColumn, XJSONColumn]
        public int MessageBoardCommentListPageSize { get { return _messageBoardCommentListPageSize; } set { _messageBoardCommentListPageSize = value; } }
        
        /// <summary>
        /// 话题评论是否需要审核
        /// </summary>
        [XDataColumn, XJSONColumn]
        public bool NeedValidateTopicComment { get { return _needValidateTopicComment; } set { _needValidateTopicComment = value; } }
        
        /// <summary>
        /// 文章评论是否需要审核
        /// </summary>
        [XDataColumn, XJSONColumn]
        public bool NeedValidateArticleComment { get { return _needValidateArticleComment; } set { _needValidateArticleComment = value; } }

        /// <summary>
        /// 产品评论是否需要审核
        /// </summary>
        [XDataColumn, XJSONColumn]
        public bool NeedValidateProductComment { get { return _needValidateProductComment; } set { _needValidateProductComment = value; } }

        /// <summary>
        /// 提交评论时间间隔(秒)
        /// </summary>
        [XDataColumn, XJSONColumn]
        public int CommentInterval { get { return _commentInterval; } set { _commentInterval = value; } }

        /// <summary>
        /// 显示Google翻译插件
        /// </summary>
        [XDataColumn, XJSONColumn]
        public bool ShowGoogleTranslatorTool { get { return _showGoogleTranslatorTool; } set { _showGoogleTranslatorTool = value; } }

        /// <summary>
        /// 要翻译的语种
        /// </summary>
        [XDataColumn, XJSONColumn]
        public List<string> GoogleTranslatorToolLanguages { get { return _googleTranslatorToolLanguages; } set { _googleTranslatorToolLanguages = value; } }
        #endregion

        /// <summary>
        /// Cache for LogoWebPath. The getter overwrites it on every read, so a value assigned
        /// through the setter is replaced the next time the property is read.
        /// </summary>
        private string _logoWebPath = string.Empty;
        /// <summary>
        /// 标志路径
        /// </summary>
        public string LogoWebPath
        {
            get
            {
                // Plain string concatenation, with no separator added or removed. With
                // RelativeWebRoot "/" and LogoPath "images/logo.png", the result is
                // "/images/logo.png".
                _logoWebPath = Globals.RelativeWebRoot + LogoPath;
                return _logoWebPath;
            }
            set
            {
                // Only sets the cache; the next get recomputes it from LogoPath. To change the web
                // path, set LogoPath instead.
                _logoWebPath = value;
            }
        }

        /// <summary>
        /// Cache for FavIconWebPath, rewritten on every get in the same way as _logoWebPath.
        /// </summary>
        private string _favIconWebPath = string.Empty;
        /// <summary>
        /// 收藏按钮图标
        /// </summary>
        public string FavIconWebPath
        {
            get
            {
                // Joins Globals.RelativeWebRoot and FavIconPath as they are. A null FavIconPath
                // leaves just the root.
                _favIconWebPath = Globals.RelativeWebRoot + FavIconPath;
                return _favIconWebPath;
            }
            set
            {
                // As with the LogoWebPath setter, the assigned value lasts only until the next
                // read.
                _favIconWebPath = value;
            }
        }

        /// <summary>
        /// True only when the language list exists and has at least one entry. A null list gives
        /// false through the short-circuiting &amp;&amp;, an empty list gives false, and a list
        /// holding one language gives true. ShowGoogleTranslatorTool is not consulted.
        /// </summary>
        public bool SetGoogleTranslatorTool { get { return GoogleTranslatorToolLanguages != null && GoogleTranslatorToolLanguages.Count > 0; } }
    }
}
