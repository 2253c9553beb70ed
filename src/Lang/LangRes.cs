using System.Globalization;
using System.Resources;

namespace BizPortal.Lang
{
    /// <summary>
    /// Localized texts, from the embedded resource file LangRes.resx beside this class.
    /// </summary>
    public static class LangRes
    {
        private static readonly ResourceManager _resources = new ResourceManager(typeof(LangRes).FullName, typeof(LangRes).Assembly);

        /// <summary>
        /// The text of a key in the current UI culture; null for an unknown key.
        /// </summary>
        public static string Get(string key)
        {
            return _resources.GetString(key, CultureInfo.CurrentUICulture);
        }
    }
}
