/*
 * Turns a file name into the shell's icon image through SHGetFileInfo, then frees the native icon
 * handle. GetNormalizedFilename gives a per-type key for that icon.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace App
{
    /// <summary>
    /// Gets the shell's icon for a file name.
    /// </summary>
    public static class IconRetriever
    {
        public enum ICON_SIZE
        {
            /// <summary>
            /// Zero adds no flag, so the shell's default large icon is asked for.
            /// </summary>
            LARGE = 0x0
        }

        /// <summary>
        /// Asks SHGetFileInfo to fill hIcon with an icon handle.
        /// </summary>
        private const uint SHGFI_ICON = 0x100;
        /// <summary>
        /// Makes the shell judge by the name alone, so the file need not exist.
        /// </summary>
        private const uint SHGFI_USEFILEATTRIBUTES = 0x10;
        /// <summary>
        /// Adds the shortcut arrow overlay to the icon.
        /// </summary>
        private const uint SHGFI_LINKOVERLAY = 0x8000;

        /// <summary>
        /// Field order and sizes follow the native SHFILEINFO struct: a 260-character display name
        /// and an 80-character type name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// The cache key of a file name: its lower-case extension, or the whole name for files
        /// that carry their own icon.
        /// </summary>
        public static string GetNormalizedFilename(string filename)
        {
            // For example, "Report.PDF" gives ".pdf", and a name without an extension gives an
            // empty key.
            string extension = Path.GetExtension(filename).ToLowerInvariant();
            // For example, "Setup.EXE" keeps its whole name, "setup.exe", since such files can
            // each have their own icon.
            return extension == ".exe" || extension == ".ico" || extension == ".lnk" ? filename.ToLowerInvariant() : extension;
        }

        /// <summary>
        /// The shell's associated icon of the file name, with the shortcut overlay when asked.
        /// </summary>
        public static ImageSource GetIconByFilename(string filename, ICON_SIZE size, bool linkOverlay)
        {
            SHFILEINFO info = new SHFILEINFO();
            uint flags = SHGFI_ICON | SHGFI_USEFILEATTRIBUTES | (uint)size | (linkOverlay ? SHGFI_LINKOVERLAY : 0);
            // The return value is ignored; success is judged by whether hIcon was filled.
            SHGetFileInfo(filename, 0, ref info, (uint)Marshal.SizeOf(info), flags);
            if (info.hIcon == IntPtr.Zero)
            {
                // No icon handle means there is nothing to convert or free.
                return null;
            }
            try
            {
                ImageSource icon = Imaging.CreateBitmapSourceFromHIcon(info.hIcon, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                // Freezing makes the image read-only, so it can be used from other threads.
                icon.Freeze();
                return icon;
            }
            finally
            {
                // The handle belongs to the caller and is freed here even when the conversion
                // throws.
                DestroyIcon(info.hIcon);
            }
        }
    }
}
