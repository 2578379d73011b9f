// Stand-in for the maker's Global library, which is not to be had. ClsUtility keeps the program's
// three folders and creates folders. ClsLicense keeps the product text, and the licence check it
// stands for always refuses: no key passes it.
namespace Global
{
    public static class ClsUtility
    {
        private static string path;
        private static string logDBPath;
        private static string viewerDBPath;

        public static void SetPath(string value) { path = value; }

        public static string GetPath() { return path; }

        public static void SetLogDBPath(string value) { logDBPath = value; }

        public static string GetLogDBPath() { return logDBPath; }

        public static void SetViewerDBPath(string value) { viewerDBPath = value; }

        public static string GetViewerDBPath() { return viewerDBPath; }

        public static void CreateDirectory(string folder, string owner)
        {
            System.IO.Directory.CreateDirectory(folder);
        }
    }

    public static class ClsLicense
    {
        private static string product;

        public static void SetupLicense(string productText) { product = productText; }

        /// <summary>
        /// The licence check: it refuses every email and key.
        /// </summary>
        public static bool CheckLicense(string email, string key)
        {
            return false;
        }
    }
}
