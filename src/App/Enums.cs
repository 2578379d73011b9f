/*
 * Enumerations for export formats, document kinds, tree node kinds and pages, with a static holder
 * for the shown page and an IsOneOf helper.
 */
using System.Linq;

namespace App
{
    public enum ExportType
    {
        Image,
        Image_And_Text,
        Image_JPEG,
        Image_JPEG_And_Text,
        Image_PNG,
        Image_PNG_And_Text,
        Image_SVG
    }

    /// <summary>
    /// The kinds of document the program loads.
    /// </summary>
    public enum DocumentInfo
    {
        WORD,
        PDF,
        TXT
    }

    public enum FolderKind
    {
        File,
        Folder
    }

    public enum PageViewEnum
    {
        ExtractFiles,
        VBAPasswordRemover,
        BKFRepair
    }

    public enum ProductType
    {
    }

    public enum ItemLabel
    {
    }

    public static class GlobalVariable
    {
        public static PageViewEnum SelectedPageView { get; set; }
    }

    public static class EnumExtensions
    {
        /// <summary>
        /// Uses default equality. With no values passed it is false, so
        /// ExportType.Image_SVG.IsOneOf(ExportType.Image) gives false.
        /// </summary>
        public static bool IsOneOf<T>(this T value, params T[] values)
        {
            return values.Contains(value);
        }
    }
}
