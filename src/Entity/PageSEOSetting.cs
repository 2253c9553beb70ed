/*
 * Holds the format strings used for the SEO title, keywords and description of each kind of site
 * page, as a Setting subclass whose string properties are all marked with XDataColumn and
 * XJSONColumn. Every property reads a private string field and returns a fixed default when that
 * field is null, so a getter never returns null. The defaults contain numbered placeholders such
 * as {0} and {1} in String.Format style. Nothing in this class fills them, and the number of
 * placeholders differs from page to page. The message board page has only a title, with no
 * keywords or description.
 */
using System;

using SleepingTiger.Model;
using SleepingTiger.Common;
using SleepingTiger.DataAccess;

using BizPortal.Entity;

namespace BizPortal.Entity
{
	/// <summary>
	/// 与页面SEO最佳化设置相关的实体類.
	/// </summary>
	[Serializable]
	public class PageSEOSetting : Setting 
	{
		#region private member variable
	    /// <summary>
	    /// Each field stays null until it is assigned. Null tells the matching getter to return its
	    /// built-in default, so setting a field back to null restores that default.
	    /// </summary>
	    private string _homePageSEOTitle;
        private string _homePageSEOKeywords;
        private string _homePageSEODescription;
        private string _articleDetailPageSEOTitle;
        private string _articleDetailPageSEOKeywords;
        private string _articleDetailPageSEODescription;
        private string _articleListPageSEOTitle;
        private string _articleListPageSEOKeywords;
        private string _articleListPageSEODescription;
        private string _searchArticlesPageSEOTitle;
        private string _searchArticlesPageSEOKeywords;
        private string _searchArticlesPageSEODescription;
        /// <summary>
        /// Some fields start with the same text the getter falls back to, so a new object and one
        /// whose field was later set to null read the same value. Both copies of the text must be
        /// changed together to keep that true.
        /// </summary>
        private string _articleCategoryPageSEOTitle = "{0} - {1}";
        private string _articleCategoryPageSEOKeywords;
        private string _articleCategoryPageSEODescription;
        private string _productDetailPageSEOTitle = "{0} - {1}";
        private string _productDetailPageSEOKeywords;
        private string _productDetailPageSEODescription;
        private string _productListPageSEOTitle = "All Products - {0}";
        private string _productListPageSEOKeywords;
        private string _productListPageSEODescription;
        private string _searchProductsPageSEOTitle = "Search Products - {0} - {1}";
        private string _searchProductsPageSEOKeywords;
        private string _searchProductsPageSEODescription;
        private string _categoryPageSEOTitle = "{0} - {1}";
        private string _categoryPageSEOKeywords;
        private string _categoryPageSEODescription;
        private string _topicDetailPageSEOTitle = "{0} - {1}";
        private string _topicDetailPageSEOKeywords;
        private string _topicDetailPageSEODescription;
        private string _messageBoardPageSEOTitle = "Message Board - {0}";
        #endregion 

        #region public properties

        /// <summary>
        /// 网站首页SEO Title.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string HomePageSEOTitle
        {
            // Only null triggers the fallback. An empty string stored here is returned as an empty
            // title and is not replaced by "{0}".
            get {return _homePageSEOTitle == null ? "{0}" : _homePageSEOTitle;}
            // Any string, including one with no placeholders, is stored as given; assigning null
            // brings back the "{0}" default on the next read.
            set { _homePageSEOTitle = value; }
        }

        /// <summary>
        /// 网站首页SEO Keywords.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string HomePageSEOKeywords
        {
            // Home page keywords and description default to two placeholders joined by a comma.
            // For example, "{0},{1}" formatted with A and B gives "A,B".
            get { return _homePageSEOKeywords == null ? "{0},{1}" : _homePageSEOKeywords; }
            set { _homePageSEOKeywords = value; }
        }

        /// <summary>
        /// 网站首页SEO Description.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string HomePageSEODescription
        {
            get { return _homePageSEODescription == null ? "{0},{1}" : _homePageSEODescription; }
            set { _homePageSEODescription = value; }
        }

        /// <summary>
        /// 文章内容页SEO Title.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ArticleDetailPageSEOTitle
        {
            // Detail page titles default to two parts separated by " - ". This field has no
            // initializer, so the default comes only from this getter.
            get { return _articleDetailPageSEOTitle == null ? "{0} - {1}" : _articleDetailPageSEOTitle; }
            set { _articleDetailPageSEOTitle = value; }
        }

        /// <summary>
        /// 文章内容页SEO Keywords.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ArticleDetailPageSEOKeywords
        {
            // This default has three placeholders where list pages have two. String.Format throws
            // a FormatException when it gets fewer arguments than the highest index plus one, so
            // formatting this default needs at least three values.
            get { return _articleDetailPageSEOKeywords == null ? "{0},{1},{2}" : _articleDetailPageSEOKeywords; }
            set { _articleDetailPageSEOKeywords = value; }
        }

        /// <summary>
        /// 文章内容页SEO Description.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ArticleDetailPageSEODescription
        {
            get { return _articleDetailPageSEODescription == null ? "{0},{1},{2}" : _articleDetailPageSEODescription; }
            set { _articleDetailPageSEODescription = value; }
        }

        /// <summary>
        /// 文章列表页SEO Title.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ArticleListPageSEOTitle
        {
            // The list page title mixes fixed English text with one placeholder. The fixed part
            // can only be changed by replacing the whole string through the setter.
            get { return _articleListPageSEOTitle == null ? "Article List - {0}" : _articleListPageSEOTitle; }
            set { _articleListPageSEOTitle = value; }
        }

        /// <summary>
        /// 文章列表页SEO Keywords.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ArticleListPageSEOKeywords
        {
            get { return _articleListPageSEOKeywords == null ? "{0},{1}" : _articleListPageSEOKeywords; }
            set { _articleListPageSEOKeywords = value; }
        }

        /// <summary>
        /// 文章列表页SEO Description.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ArticleListPageSEODescription
        {
            get { return _articleListPageSEODescription == null ? "{0},{1}" : _articleListPageSEODescription; }
            set { _articleListPageSEODescription = value; }
        }

        /// <summary>
        /// 文章搜索结果页SEO Title.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string SearchArticlesPageSEOTitle
        {
            // Search titles put two placeholders after a fixed prefix. For example, "Search
            // Articles - {0} - {1}" formatted with X and Y gives "Search Articles - X - Y".
            get { return _searchArticlesPageSEOTitle == null ? "Search Articles - {0} - {1}" : _searchArticlesPageSEOTitle; }
            set { _searchArticlesPageSEOTitle = value; }
        }

        /// <summary>
        /// 文章搜索结果页SEO Keywords.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string SearchArticlesPageSEOKeywords
        {
            get { return _searchArticlesPageSEOKeywords == null ? "{0},{1},{2}" : _searchArticlesPageSEOKeywords; }
            set { _searchArticlesPageSEOKeywords = value; }
        }

        /// <summary>
        /// 文章搜索结果页SEO Description.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string SearchArticlesPageSEODescription
        {
            get { return _searchArticlesPageSEODescription == null ? "{0},{1},{2}" : _searchArticlesPageSEODescription; }
            set { _searchArticlesPageSEODescription = value; }
        }

        /// <summary>
        /// 文章栏目页SEO Title.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ArticleCategoryPageSEOTitle
        {
            // Unlike the article detail title, this field also has an initializer with the same
            // text. The getter fallback therefore only comes into play after null is assigned.
            get { return _articleCategoryPageSEOTitle == null ? "{0} - {1}" : _articleCategoryPageSEOTitle; }
            set { _articleCategoryPageSEOTitle = value; }
        }

        /// <summary>
        /// 文章栏目页SEO Keywords.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ArticleCategoryPageSEOKeywords
        {
            get { return _articleCategoryPageSEOKeywords == null ? "{0},{1},{2}" : _articleCategoryPageSEOKeywords; }
            set { _articleCategoryPageSEOKeywords = value; }
        }

        /// <summary>
        /// 文章栏目页SEO Description.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ArticleCategoryPageSEODescription
        {
            get { return _articleCategoryPageSEODescription == null ? "{0},{1},{2}" : _articleCategoryPageSEODescription; }
            set { _articleCategoryPageSEODescription = value; }
        }

        /// <summary>
        /// 产品详情页SEO Title.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ProductDetailPageSEOTitle
        {
            // Product detail titles share the "{0} - {1}" shape with article, category and topic
            // titles, and the field initializer repeats it.
            get { return _productDetailPageSEOTitle == null ? "{0} - {1}" : _productDetailPageSEOTitle; }
            set { _productDetailPageSEOTitle = value; }
        }

        /// <summary>
        /// 产品详情页SEO Keywords.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ProductDetailPageSEOKeywords
        {
            get { return _productDetailPageSEOKeywords == null ? "{0},{1},{2}" : _productDetailPageSEOKeywords; }
            set { _productDetailPageSEOKeywords = value; }
        }

        /// <summary>
        /// 产品详情页SEO Description.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ProductDetailPageSEODescription
        {
            get { return _productDetailPageSEODescription == null ? "{0},{1},{2}" : _productDetailPageSEODescription; }
            set { _productDetailPageSEODescription = value; }
        }

        /// <summary>
        /// 产品列表页SEO Title.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ProductListPageSEOTitle
        {
            // The field initializer and this fallback both hold "All Products - {0}", so changing
            // the default means editing both.
            get { return _productListPageSEOTitle == null ? "All Products - {0}" : _productListPageSEOTitle; }
            set { _productListPageSEOTitle = value; }
        }

        /// <summary>
        /// 产品列表页SEO Keywords.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ProductListPageSEOKeywords
        {
            get { return _productListPageSEOKeywords == null ? "{0},{1}" : _productListPageSEOKeywords; }
            set { _productListPageSEOKeywords = value; }
        }

        /// <summary>
        /// 产品列表页SEO Description.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string ProductListPageSEODescription
        {
            get { return _productListPageSEODescription == null ? "{0},{1}" : _productListPageSEODescription; }
            set { _productListPageSEODescription = value; }
        }

        /// <summary>
        /// 搜索产品结果SEO Title.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string SearchProductsPageSEOTitle
        {
            // The fixed prefix differs from the article search title, but the layout of two
            // trailing placeholders is the same.
            get { return _searchProductsPageSEOTitle == null ? "Search Products - {0} - {1}" : _searchProductsPageSEOTitle; }
            set { _searchProductsPageSEOTitle = value; }
        }

        /// <summary>
        /// 搜索产品结果SEO Keywords.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string SearchProductsPageSEOKeywords
        {
            get { return _searchProductsPageSEOKeywords == null ? "{0},{1},{2}" : _searchProductsPageSEOKeywords; }
            set { _searchProductsPageSEOKeywords = value; }
        }

        /// <summary>
        /// 搜索产品结果SEO Description.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string SearchProductsPageSEODescription
        {
            get { return _searchProductsPageSEODescription == null ? "{0},{1},{2}" : _searchProductsPageSEODescription; }
            set { _searchProductsPageSEODescription = value; }
        }

        /// <summary>
        /// 产品栏目页SEO Title.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string CategoryPageSEOTitle
        {
            get { return _categoryPageSEOTitle == null ? "{0} - {1}" : _categoryPageSEOTitle; }
            set { _categoryPageSEOTitle = value; }
        }

        /// <summary>
        /// 产品栏目页SEO Keywords.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string CategoryPageSEOKeywords
        {
            // Product category keywords follow the three-placeholder default used by the detail
            // and search pages.
            get { return _categoryPageSEOKeywords == null ? "{0},{1},{2}" : _categoryPageSEOKeywords; }
            set { _categoryPageSEOKeywords = value; }
        }

        /// <summary>
        /// 产品栏目页SEO Description.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string CategoryPageSEODescription
        {
            get { return _categoryPageSEODescription == null ? "{0},{1},{2}" : _categoryPageSEODescription; }
            set { _categoryPageSEODescription = value; }
        }

        /// <summary>
        /// 专题详情页SEO Title.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string TopicDetailPageSEOTitle
        {
            get { return _topicDetailPageSEOTitle == null ? "{0} - {1}" : _topicDetailPageSEOTitle; }
            set { _topicDetailPageSEOTitle = value; }
        }

        /// <summary>
        /// 专题详情页SEO Keywords.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string TopicDetailPageSEOKeywords
        {
            // Topic detail keywords and description are the only defaults with four placeholders,
            // {0} to {3}, so formatting them needs at least four values.
            get { return _topicDetailPageSEOKeywords == null ? "{0},{1},{2},{3}" : _topicDetailPageSEOKeywords; }
            set { _topicDetailPageSEOKeywords = value; }
        }

        /// <summary>
        /// 专题详情页SEO Description.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string TopicDetailPageSEODescription
        {
            get { return _topicDetailPageSEODescription == null ? "{0},{1},{2},{3}" : _topicDetailPageSEODescription; }
            set { _topicDetailPageSEODescription = value; }
        }

        /// <summary>
        /// 留言板页SEO Title.
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public string MessageBoardPageSEOTitle
        {
            // This is the last setting. Unlike the other pages, the message board has no matching
            // keywords or description property.
            get { return _messageBoardPageSEOTitle == null ? "Message Board - {0}" : _messageBoardPageSEOTitle; }
            set { _messageBoardPageSEOTitle = value; }
        }
        #endregion
    }
}
