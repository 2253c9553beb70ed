namespace BizPortal.Entity
{
    /// <summary>附件从属对象类型</summary>
    public enum AttachBelongTypes : byte
    {
        /// <summary>附件所属为专题</summary>
        Topic = 1,
        /// <summary>附件所属为文章</summary>
        Article = 2,
        /// <summary>附件所属为商品</summary>
        Product = 3,
    }
}
