// Stand-in for the SleepingTiger framework's site globals, which no registry serves.
namespace SleepingTiger.Common
{
    public static class Globals
    {
        private static string _relativeWebRoot = "/";
        /// <summary>
        /// The site's root path that web paths start with; "/" until set.
        /// </summary>
        public static string RelativeWebRoot
        {
            get { return _relativeWebRoot; }
            set { _relativeWebRoot = value; }
        }
    }
}
