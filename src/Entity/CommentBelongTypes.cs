namespace BizPortal.Entity
{
    /// <summary>评论从属对象类型</summary>
    public enum CommentBelongTypes : byte
    {
        /// <summary>评论所属为网上答疑</summary>
        Board = 0,
        /// <summary>评论所属为专题</summary>
        Topic = 1,
        /// <summary>评论所属为文章</summary>
        Article = 2,
        /// <summary>评论所属为商品</summary>
        Product = 3,
    }
}
