/*
 * Groups text formatters in the nested FormatterSet: static delegate fields, a shared default
 * instance, and instance methods that build display strings. All seven document methods return the
 * same result: a prefix from Strings.Get followed by StringHelper.GetString applied to the
 * DocumentInfo's ToString. They therefore differ only by name. FormatText prepends a different
 * Strings.Get entry to the raw text. The delegate fields are not assigned in this file, so they
 * hold null until set elsewhere.
 */
using System;
using Helpers;

namespace App
{
    public static class Formatters
    {
        [Serializable]
        internal sealed class FormatterSet
        {

            /// <summary>
            /// Created once when the type initialises. Being static readonly, the reference cannot
            /// be replaced, while the delegate fields beside it are shared regardless of instance.
            /// </summary>
            public static readonly Formatters.FormatterSet defaultInstance = new Formatters.FormatterSet();

            public static Func<DocumentInfo, string> documentNameFormatter;

            public static Func<DocumentInfo, string> documentTitleFormatter;

            public static Func<DocumentInfo, string> documentCaptionFormatter;

            public static Func<DocumentInfo, string> documentHeadingFormatter;

            public static Func<DocumentInfo, string> documentSummaryFormatter;

            public static Func<DocumentInfo, string> documentTagFormatter;

            public static Func<DocumentInfo, string> documentStatusFormatter;

            public static Func<string, string> textFormatter;

public FormatterSet()
{
}

            internal string FormatDocumentName(DocumentInfo type)
            {
                // A null type throws NullReferenceException at ToString, before StringHelper is
                // reached.
                return Strings.Get(7113) + StringHelper.GetString(type.ToString());
            }

            internal string FormatDocumentTitle(DocumentInfo type)
            {
                return Strings.Get(7113) + StringHelper.GetString(type.ToString());
            }

            internal string FormatDocumentCaption(DocumentInfo type)
            {
                return Strings.Get(7113) + StringHelper.GetString(type.ToString());
            }

            internal string FormatDocumentHeading(DocumentInfo type)
            {
                return Strings.Get(7113) + StringHelper.GetString(type.ToString());
            }

            internal string FormatDocumentSummary(DocumentInfo type)
            {
                return Strings.Get(7113) + StringHelper.GetString(type.ToString());
            }

            internal string FormatDocumentTag(DocumentInfo type)
            {
                return Strings.Get(7113) + StringHelper.GetString(type.ToString());
            }

            internal string FormatDocumentStatus(DocumentInfo type)
            {
                return Strings.Get(7113) + StringHelper.GetString(type.ToString());
            }

            internal string FormatText(string text)
            {
                // This is plain concatenation, so a null text adds nothing and the result is just
                // the prefix.
                return Strings.Get(10062) + text;
            }
        }
 
    }
}
