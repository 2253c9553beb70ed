namespace BizPortal.Entity
{
    /// <summary>临时文件类型</summary>
    public enum TempFileTypes : byte
    {
        /// <summary>商品缩率图</summary>
        ProductThumb = 1,
        /// <summary>厂家LOGO</summary>
        ProductLogo = 2,
        /// <summary>幻灯扩展附件</summary>
        LanternSlide = 3
    }
}
