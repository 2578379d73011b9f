using System;
using System.Collections.Generic;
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
