/*
 * Carries site-wide counts of products, articles, topics, attachments and comments, with a
 * separate count of unvalidated comments for each kind of comment. Every count is an int property
 * marked with XDataColumn and XJSONColumn over a private field that starts at 0. The class has no
 * XDataTable attribute and does not override SetProperty, so the reader constructor relies on the
 * EntityBase version to fill the values.
 */
using System;

using SleepingTiger.Model;

namespace BizPortal.Entity
{
	/// <summary>
	/// 网站相关信息实体类.
	/// </summary>
	[Serializable]
	public class SiteInfo : EntityBase<SiteInfo> 
	{
        /// <summary>
        /// Every count stays 0 until it is set.
        /// </summary>
        public SiteInfo() { }

        /// <summary>
        /// 初始化一个网站信息实体
        /// </summary>
        /// <param name="xReader"></param>
        public SiteInfo(DataReaderWrap xReader)
        {
            // SetProperty is not overridden in this class, so this calls the EntityBase version,
            // which decides how reader columns map to these properties.
            SetProperty(xReader);
        }

        #region public properties

        /// <summary>
        /// 产品总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalProduct
        {
            get { return _totalProduct; }
            set { _totalProduct = value; }
        }

        /// <summary>
        /// 文章总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalArticle
        {
            get { return _totalArticle; }
            set { _totalArticle = value; }
        }

        /// <summary>
        /// 专题总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalTopic
        {
            get { return _totalTopic; }
            set { _totalTopic = value; }
        }

        /// <summary>
        /// 附件总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalAttach
        {
            // TotalAttach is stored next to separate product, article and topic attachment counts.
            // This class computes no total from the others; each value is kept as given.
            get { return _totalAttach; }
            set { _totalAttach = value; }
        }

        /// <summary>
        /// 产品附件总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalProductAttach
        {
            get { return _totalProductAttach; }
            set { _totalProductAttach = value; }
        }

        /// <summary>
        /// 文章附件总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalArticleAttach
        {
            get { return _totalArticleAttach; }
            set { _totalArticleAttach = value; }
        }

        /// <summary>
        /// 专题附件总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalTopicAttach
        {
            get { return _totalTopicAttach; }
            set { _totalTopicAttach = value; }
        }

        /// <summary>
        /// 评论总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalComment
        {
            // The overall comment count is a stored value alongside the per-kind counts, not a sum
            // calculated here.
            get { return _totalComment; }
            set { _totalComment = value; }
        }

        /// <summary>
        /// 未验证评论总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalUnvalidatedComment
        {
            // Each kind of comment has a total and an unvalidated count in two independent fields.
            // Nothing here keeps the unvalidated count at or below its total.
            get { return _totalUnvalidatedComment; }
            set { _totalUnvalidatedComment = value; }
        }

        /// <summary>
        /// 留言板评论总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalMessageBoardComment
        {
            // Message board comments are counted apart from product, article and topic comments.
            get { return _totalMessageBoardComment; }
            set { _totalMessageBoardComment = value; }
        }

        /// <summary>
        /// 未验证留言板评论总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalUnvalidatedMessageBoardComment
        {
            get { return _totalUnvalidatedMessageBoardComment; }
            set { _totalUnvalidatedMessageBoardComment = value; }
        }

        /// <summary>
        /// 产品评论总数
        /// </summary>
        [XJSONColumn]
        [XDataColumn()]
        public int TotalProductComment
        {
            get { return _totalProductComment; }
            set { _totalProductComment = value; }
        }

        /// <summary>
        /// 未验证产品评论总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalUnvalidatedProductComment
        {
            get { return _totalUnvalidatedProductComment; }
            set { _totalUnvalidatedProductComment = value; }
        }

        /// <summary>
        /// 文章评论总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalArticleComment
        {
            get { return _totalArticleComment; }
            set { _totalArticleComment = value; }
        }

        /// <summary>
        /// 未验证文章评论总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalUnvalidatedArticleComment
        {
            get { return _totalUnvalidatedArticleComment; }
            set { _totalUnvalidatedArticleComment = value; }
        }

        /// <summary>
        /// 专题评论总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalTopicComment
        {
            get { return _totalTopicComment; }
            set { _totalTopicComment = value; }
        }

        /// <summary>
        /// 未验证专题评论总数
        /// </summary>
        [XDataColumn()]
        [XJSONColumn()]
        public int TotalUnvalidatedTopicComment
        {
            get { return _totalUnvalidatedTopicComment; }
            set { _totalUnvalidatedTopicComment = value; }
        }
        #endregion

        #region Private variable

        /// <summary>
        /// The backing fields come after the properties that use them, which C# allows. As ints
        /// with no initializer, they all start at 0.
        /// </summary>
        private int _totalProduct;
        private int _totalArticle;
        private int _totalTopic;
        private int _totalAttach;
        private int _totalProductAttach;
        private int _totalArticleAttach;
        private int _totalTopicAttach;
        private int _totalComment;
        private int _totalUnvalidatedComment;
        private int _totalMessageBoardComment;
        private int _totalUnvalidatedMessageBoardComment;
        private int _totalProductComment;
        private int _totalUnvalidatedProductComment;
        private int _totalArticleComment;
        private int _totalUnvalidatedArticleComment;
        private int _totalTopicComment;
        private int _totalUnvalidatedTopicComment;
        #endregion 
	}
}
