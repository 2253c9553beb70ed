namespace BizPortal.Entity
{
    /// <summary>功能开放类型</summary>
    public enum FunctionOpenTypes : byte
    {
        /// <summary>自定义</summary>
        Custom,
        /// <summary>强制打开</summary>
        ForceOpen,
        /// <summary>强制关闭</summary>
        ForceClose
    }
}
