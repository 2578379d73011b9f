/*
 * Holds the cache keys and the view texts; format entries take their value through string.Format.
 */
namespace Constants
{
    public enum Cache
    {
        /// <summary>
        /// Key under which the loaded root folders are shared.
        /// </summary>
        SelectedFiles
    }

    /// <summary>
    /// The texts of the views; each is the text its name spells.
    /// </summary>
    public static class Language
    {
        /// <summary>
        /// {0} is the slot that ToTitleCase fills before it capitalises the words.
        /// </summary>
        public const string Format_T0_Docs = "{0} Docs";
        public const string List_TrimFormat_Size_Range = "List trim format, size and range: ";
        public const string List_TrimFormat_Size_Range_Word_Colors = "List trim format, size and range of Word colors";
        public const string List_TrimFormat_Size_Range_Pdf_Colors = "List trim format, size and range of PDF colors";
        public const string List_TrimFormat_Size_Range_Text_Colors = "List trim format, size and range of text colors";

        public static class url_4n6
        {
            /// <summary>
            /// Link opened by the purchase and link commands.
            /// </summary>
            public const string DorveviaDotCom = "https://www.dorvevia.com";
        }
    }
}
