using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace App
{
    /// <summary>
    /// Values shared between the view models for the life of the process.
    /// </summary>
    public static class Cache
    {
        private static readonly Dictionary<Constants.Cache, object> values = new Dictionary<Constants.Cache, object>();

        public static object GetValue(Constants.Cache key)
        {
            object value;
            return values.TryGetValue(key, out value) ? value : null;
        }

        public static void SetValue(Constants.Cache key, object value)
        {
            values[key] = value;
        }
    }

    public static class ConvertHelper
    {
        /// <summary>
        /// A number, or text that reads as one in the invariant culture; null for anything else.
        /// </summary>
        public static double? ToDoubleOrDefault(object value)
        {
            double result;
            return double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : (double?)null;
        }

        /// <summary>
        /// The whole part of ToDoubleOrDefault, or 0 when that is null.
        /// </summary>
        public static int ToIntegerOrDefault(object value)
        {
            return (int)(ToDoubleOrDefault(value) ?? 0);
        }
    }

    public static class FileHelper
    {
        public static string GetFileTypeString(DocumentInfo type)
        {
            switch (type)
            {
                case DocumentInfo.WORD:
                    return "Word";
                case DocumentInfo.PDF:
                    return "PDF";
                case DocumentInfo.TXT:
                    return "Text";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Shows a folder browser that starts at start, and calls chosen only when a folder was
        /// chosen.
        /// </summary>
        public static void BrowseFolder(string start, Action<string> chosen)
        {
            using (System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                dialog.SelectedPath = start;
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    chosen(dialog.SelectedPath);
                }
            }
        }
    }

    public static class ExportHelper
    {
        /// <summary>
        /// Opens the output folder in the shell.
        /// </summary>
        public static void OpenExportedFolder()
        {
            Process.Start(AppSettings.DefaultOutputFolder);
        }
    }
}
