// Stand-in for the maker's own _4n6 library, which is not to be had: the application data the
// start hands on, the image log, the process window's start callback and the KeyValue pair of the
// settings file. Plain values only; it does nothing of the library's own work.
using System.Windows;
using App;

namespace _4n6
{
    public static class ApplicationData
    {
        public static ProductType ProductType;
        public static string ProductCode;
        public static string ProductTitle;
        public static string VersionIndex = "1";
        public static string ActiveSleuthkit_Project_TEMPORARY = "Temp";
        public static string ActiveSleuthkit_Project_OUTPUT = "Output";
        public static int BINTIMEOUT = 60;
    }

    public static class ImageLog
    {
        public static string g_UniqueID;
    }

    public static class GlobalProcessWindow
    {
        /// <summary>
        /// Called at the end of the start; the window itself opens through the StartupUri.
        /// </summary>
        public static void ParentCallback(Application application, StartupEventArgs e)
        {
        }
    }
}

namespace _4n6.Models
{
    public class KeyValue
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
