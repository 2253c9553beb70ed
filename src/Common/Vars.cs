namespace BizPortal.Common
{
    /// <summary>
    /// 系统常量
    /// </summary>
    public static class Vars
    {
        /// <summary>
        /// The skin folder used until another skin is chosen.
        /// </summary>
        public const string DEFAULT_SKIN_DIR = "Default";
    }
}
