/*
 * Represents one comment row from the Comment table. The constructor that takes a DataReaderWrap
 * passes the reader's current row to SetProperty, which copies each named column into the matching
 * property. GetKey exposes CommentId as the int key. Every persisted property carries XDataColumn
 * with an explicit column name plus XJSONColumn. The three Belong* references carry neither
 * attribute, and SetProperty does not fill them.
 */
using System;
using SleepingTiger.Common;
using SleepingTiger.Model;

namespace BizPortal.Entity
{
    [Serializable]
    [XDataTable(TableName = "Comment")]
    public class Comment : EntityBase<Comment>, IPrimaryKey<int>
    {
        #region Private
        private int _commentId;
        private string _content;
        private string _replyContent;
        private CommentBelongTypes _belongType;
        private int _targetId;
        private string _authorName;
        private string _authorEmail;
        private bool _validated;
        private DateTime _createTime;
        private DateTime _replyTime;
        #endregion

        public Comment() { }
        /// <summary>
        /// Builds a populated instance in one step by handing the reader's current row to
        /// SetProperty.
        /// </summary>
        public Comment(DataReaderWrap xReader)
        {
            SetProperty(xReader);
        }

        #region Public

        [XDataColumn(Column = "CommentId"), XJSONColumn]
        public int CommentId { get { return _commentId; } set { _commentId = value; } }

        [XDataColumn(Column = "Content"), XJSONColumn]
        public string Content { get { return _content; } set { _content = value; } }

        [XDataColumn(Column = "ReplyContent"), XJSONColumn]
        public string ReplyContent { get { return _replyContent; } set { _replyContent = value; } }

        [XDataColumn(Column = "BelongType"), XJSONColumn]
        public CommentBelongTypes BelongType { get { return _belongType; } set { _belongType = value; } }

        [XDataColumn(Column = "TargetId"), XJSONColumn]
        public int TargetId { get { return _targetId; } set { _targetId = value; } }

        [XDataColumn(Column = "AuthorName"), XJSONColumn]
        public string AuthorName { get { return _authorName; } set { _authorName = value; } }

        [XDataColumn(Column = "AuthorEmail"), XJSONColumn]
        public string AuthorEmail { get { return _authorEmail; } set { _authorEmail = value; } }

        [XDataColumn(Column = "Validated"), XJSONColumn]
        public bool Validated { get { return _validated; } set { _validated = value; } }

        [XDataColumn(Column = "CreateTime"), XJSONColumn]
        public DateTime CreateTime { get { return _createTime; } set { _createTime = value; } }

        [XDataColumn(Column = "ReplyTime"), XJSONColumn]
        public DateTime ReplyTime { get { return _replyTime; } set { _replyTime = value; } }

        public override void SetProperty(DataReaderWrap xReader)
        {
            CommentId = xReader.Get<int>("CommentId");
            Content = xReader.Get<string>("Content");
            ReplyContent = xReader.Get<string>("ReplyContent");
            // The column is read as a byte and cast to CommentBelongTypes. C# does not check enum
            // casts, so a stored value with no matching member still becomes a BelongType without
            // error.
            BelongType = (CommentBelongTypes)xReader.Get<byte>("BelongType");
            TargetId = xReader.Get<int>("TargetId");
            AuthorName = xReader.Get<string>("AuthorName");
            AuthorEmail = xReader.Get<string>("AuthorEmail");
            Validated = xReader.Get<bool>("Validated");
            CreateTime = xReader.Get<DateTime>("CreateTime");
            ReplyTime = xReader.Get<DateTime>("ReplyTime");
        }

        /// <summary>
        /// Satisfies IPrimaryKey&lt;int&gt;. The key is simply CommentId, so two instances with the
        /// same id yield the same key.
        /// </summary>
        public int GetKey()
        {
            return CommentId;
        }

        #endregion

        /// <summary>
        /// This field, like the two below it, has no XDataColumn or XJSONColumn attribute.
        /// SetProperty never assigns it, so it stays null until other code sets it.
        /// </summary>
        private Topic _belongTopic;
        public Topic BelongTopic { get { return _belongTopic; } set { _belongTopic = value; } }

        private Article _belongArticle;
        public Article BelongArticle { get { return _belongArticle; } set { _belongArticle = value; } }

        private Product _belongProduct;
        public Product BelongProduct { get { return _belongProduct; } set { _belongProduct = value; } }
    }

    /// <summary>
    /// Typed collection over Comment with int as its first type argument, matching the int key
    /// returned by Comment.GetKey.
    /// </summary>
    [Serializable]
    public class CommentList : EntityCollectionBase<int, Comment>
    {
    }
}
