/*
 * Holds a title and code for optional blocks on the home, product list, product detail, article
 * list, article detail and topic detail pages. It extends Setting, so it inherits the SettingId,
 * Name, Type and Data columns and Setting's SetProperty, which reads only those four; the block
 * properties here carry XDataColumn without a column name and are not filled by that method. Each
 * IsSet property reports whether one page's block has both a title and content.
 */
using System;
using SleepingTiger.Model;

namespace BizPortal.Entity
{
    /// <summary>
    /// 页面区块配置
    /// </summary>
    [Serializable]
    public class BlockSetting: Setting
    {
        #region 属性

        /// <summary>
        /// Starts null like every block field here; the IsSet checks treat null and an empty string
        /// alike.
        /// </summary>
        private string _homePageBlockTitle;
        /// <summary>
        /// 首页的区块标题
        /// </summary>
        [XDataColumn]
        [XJSONColumn]
        public string HomePageBlockTitle
        {
            get { return _homePageBlockTitle; }
            set { _homePageBlockTitle = value; }
        }

        /// <summary>
        /// Paired with HomePageBlockTitle; IsSetHomePageBlock is true only when both are non-empty.
        /// </summary>
        private string _homePageBlockContent;
        /// <summary>
        /// 首页区块代码
        /// </summary>
        [XDataColumn]
        [XJSONColumn]
        public string HomePageBlockContent
        {
            get { return _homePageBlockContent; }
            set { _homePageBlockContent = value; }
        }

        private string _productListPageBlockTitle;
        /// <summary>
        /// 产品列表页区块标题
        /// </summary>
        [XDataColumn]
        [XJSONColumn]
        public string ProductListPageBlockTitle
        {
            get { return _productListPageBlockTitle; }
            set { _productListPageBlockTitle = value; }
        }

        private string _productListPageBlockContent;
        /// <summary>
        /// 产品列表区块代码
        /// </summary>
        [XDataColumn]
        [XJSONColumn]
        public string ProductListPageBlockContent
        {
            get { return _productListPageBlockContent; }
            set { _productListPageBlockContent = value; }
        }

        private string _productDetailPageBlockTitle;
        /// <summary>
        /// 产品详情页区块标题
        /// </summary>
        [XDataColumn]
        [XJSONColumn]
        public string ProductDetailPageBlockTitle
        {
            get { return _productDetailPageBlockTitle; }
            set { _productDetailPageBlockTitle = value; }
        }

        private string _productDetailPageBlockContent;
        /// <summary>
        /// 产品详情页区块代码
        /// </summary>
        [XDataColumn]
        [XJSONColumn]
        public string ProductDetailPageBlockContent
        {
            get { return _productDetailPageBlockContent; }
            set { _productDetailPageBlockContent = value; }
        }

        private string _articleListPageBlockTitle;
        /// <summary>
        /// 文章列表页区块标题
        /// </summary>
        [XDataColumn]
        [XJSONColumn]
        public string ArticleListPageBlockTitle
        {
            get { return _articleListPageBlockTitle; }
            set { _articleListPageBlockTitle = value; }
        }

        private string _articleListPageBlockContent;
        /// <summary>
        /// 文章列表右侧区块代码
        /// </summary>
        [XDataColumn]
        [XJSONColumn]
        public string ArticleListPageBlockContent
        {
            get { return _articleListPageBlockContent; }
            set { _articleListPageBlockContent = value; }
        }

        private string _articleDetailPageBlockTitle;
        /// <summary>
        /// 文章详情页区块标题
        /// </summary>
        [XDataColumn]
        [XJSONColumn]
        public string ArticleDetailPageBlockTitle
        {
            get { return _articleDetailPageBlockTitle; }
            set { _articleDetailPageBlockTitle = value; }
        }

        private string _articleDetailPageBlockContent;
        /// <summary>
        /// 文章详情页区块代码
        /// </summary>
        [XDataColumn]
        [XJSONColumn]
        public string ArticleDetailPageBlockContent
        {
            get { return _articleDetailPageBlockContent; }
            set { _articleDetailPageBlockContent = value; }
        }

        /// <summary>
        /// Checked together with TopicDetailPageBlockContent by IsSetTopicDetailPageBlock.
        /// </summary>
        private string _topicDetailPageBlockTitle;
        /// <summary>
        /// 专题页面的右侧区块标题
        /// </summary>
        [XDataColumn]
        [XJSONColumn]
        public string TopicDetailPageBlockTitle
        {
            get { return _topicDetailPageBlockTitle; }
            set { _topicDetailPageBlockTitle = value; }
        }

        private string _topicDetailPageBlockContent;
        /// <summary>
        /// 专题页面右侧区块代码
        /// </summary>
        [XDataColumn]
        [XJSONColumn]
        public string TopicDetailPageBlockContent
        {
            get { return _topicDetailPageBlockContent; }
            set { _topicDetailPageBlockContent = value; }
        }
        #endregion

        /// <summary>
        /// Both halves must be present: title "Contact" with null or empty content gives false, and
        /// so does content with an empty title. Whitespace-only strings count as set, since
        /// String.IsNullOrEmpty does not trim.
        /// </summary>
        public bool IsSetHomePageBlock
        {
            get
            {
                return !String.IsNullOrEmpty(HomePageBlockTitle) && !String.IsNullOrEmpty(HomePageBlockContent);
            }
        }

        /// <summary>
        /// Same rule for the product list block: its title and content must both be non-empty.
        /// </summary>
        public bool IsSetProductListPageBlock
        {
            get
            {
                return !String.IsNullOrEmpty(ProductListPageBlockTitle) && !String.IsNullOrEmpty(ProductListPageBlockContent);
            }
        }

        /// <summary>
        /// True only when the product detail title and content are both non-empty.
        /// </summary>
        public bool IsSetProductDetailPageBlock
        {
            get
            {
                return !String.IsNullOrEmpty(ProductDetailPageBlockTitle) && !String.IsNullOrEmpty(ProductDetailPageBlockContent);
            }
        }

        /// <summary>
        /// True only when the article list title and content are both non-empty.
        /// </summary>
        public bool IsSetArticleListPageBlock
        {
            get
            {
                return !String.IsNullOrEmpty(ArticleListPageBlockTitle) && !String.IsNullOrEmpty(ArticleListPageBlockContent);
            }
        }

        /// <summary>
        /// True only when the article detail title and content are both non-empty.
        /// </summary>
        public bool IsSetArticleDetailPageBlock
        {
            get
            {
                return !String.IsNullOrEmpty(ArticleDetailPageBlockTitle) && !String.IsNullOrEmpty(ArticleDetailPageBlockContent);
            }
        }

        /// <summary>
        /// True only when the topic detail title and content are both non-empty.
        /// </summary>
        public bool IsSetTopicDetailPageBlock
        {
            get
            {
                return !String.IsNullOrEmpty(TopicDetailPageBlockTitle) && !String.IsNullOrEmpty(TopicDetailPageBlockContent);
            }
        }
    }
}
