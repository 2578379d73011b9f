using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using App;

namespace Helpers
{
    public static class StringHelper
    {
        public static string ToString(object value)
        {
            return value?.ToString();
        }

        public static bool IsMatch(string text, string other)
        {
            return string.Equals(text, other, StringComparison.Ordinal);
        }

        public static string Concat(string text, object value)
        {
            return string.Concat(text, value);
        }

        /// <summary>
        /// The shown text of a language entry: the entry itself.
        /// </summary>
        public static string GetString(string text)
        {
            return text;
        }

        /// <summary>
        /// Puts the text into the format, then capitalises each word: "PDF" and "{0} Docs" give
        /// "Pdf Docs".
        /// </summary>
        public static string ToTitleCase(string text, string format)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(string.Format(format, text).ToLower());
        }
    }

    public static class InterrogateHelper
    {
        /// <summary>
        /// The file extensions of each document kind, in any letter case.
        /// </summary>
        public static readonly Dictionary<string, DocumentInfo> Extensions = new Dictionary<string, DocumentInfo>(StringComparer.OrdinalIgnoreCase)
        {
            { ".doc", DocumentInfo.WORD },
            { ".docx", DocumentInfo.WORD },
            { ".pdf", DocumentInfo.PDF },
            { ".txt", DocumentInfo.TXT }
        };

        /// <summary>
        /// The document kind of a path's extension; any other extension gives a value outside the
        /// three kinds.
        /// </summary>
        public static DocumentInfo GetSelectedFileType(object path)
        {
            DocumentInfo type;
            return Extensions.TryGetValue(System.IO.Path.GetExtension(Convert.ToString(path)), out type) ? type : (DocumentInfo)(-1);
        }

        /// <summary>
        /// True when the value is a folder list with an entry whose files are not listed yet.
        /// </summary>
        public static bool NeedsPageCount(object value)
        {
            return value is List<Folder> folders && folders.Any(x => x.FileItems == null);
        }
    }
}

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
        public static void ExportedFolder()
        {
            Process.Start(AppSettings.DefaultOutputFolder);
        }
    }
}
