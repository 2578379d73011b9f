/*
 * Holds the lookup tables that the program's types read their constants from, plus a few small UI
 * and helper types that use them. ConfigData and Strings each load one embedded manifest resource
 * into a byte array in a static constructor, using ResourceReader to copy the stream. After that,
 * ConfigData.GetInt returns a four-byte int at a byte offset and Strings.Get returns a
 * length-prefixed string at a byte offset. AppInfo, UiTexts, Folder and MenuViewModel call these
 * lookups for array sizes, indexes, flags and property names. FolderTraversal walks a Folder tree,
 * and NativeMethods checks for an attached debugger at startup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace App
{
    /// <summary>
    /// Offsets into this table are byte positions: GetInt(8) reads bytes 8 to 11, so neighbouring
    /// entries sit four apart. If the static constructor throws, the type cannot be initialized and
    /// every later call to GetInt throws TypeInitializationException.
    /// </summary>
    internal sealed class ConfigData
    {
        /// <summary>
        /// Assigned once by the static constructor and shared by every GetInt call.
        /// </summary>
        internal static readonly byte[] ResourceBytes;

        internal readonly int FirstOffset;
        internal readonly int SecondOffset;

        static ConfigData()
        {
            if (ResourceBytes == null)
            {
                // The resource name is stored as Base64 of its UTF-8 bytes and is decoded here
                // before the lookup.
                string str = "RG9jdW1lbnRKb2luZXIl";
                byte[] src = System.Convert.FromBase64String(str);
                str = System.Text.Encoding.UTF8.GetString(src, 0, src.Length);
                // GetManifestResourceStream returns null when the assembly has no resource by that
                // name, and Read then throws on the null stream.
                Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(str);
                // The key is not used by Read, so ResourceBytes is the resource content byte for
                // byte.
                ResourceBytes = ResourceReader.Read(97L, stream);
            }
        }

        /// <summary>
        /// The int stored at that byte offset of ResourceBytes.
        /// </summary>
        internal static int GetInt(int offset)
        {
            // Reads four bytes starting at offset in the machine's byte order. For example, if
            // bytes 8 to 11 were 03 00 00 00 on a little-endian machine, GetInt(8) would return 3.
            // An offset less than four bytes from the end, or a negative one, throws.
            return BitConverter.ToInt32(ResourceBytes, offset);
        }
    }
}

namespace App
{
    /// <summary>
    /// The offsets passed to Get are byte positions of a length prefix, not string indexes, so
    /// Get(59) starts reading at byte 59 of ResourceBytes.
    /// </summary>
    internal sealed class Strings
    {
        internal static readonly byte[] ResourceBytes;

        internal readonly int Offset;

        static Strings()
        {
            if (ResourceBytes == null)
            {
                string str = "RG9jdW1lbnRKb2luZXIk";
                byte[] src = System.Convert.FromBase64String(str);
                str = System.Text.Encoding.UTF8.GetString(src, 0, src.Length);
                Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(str);
                // Loaded the same way as ConfigData, but from a different resource name.
                ResourceBytes = ResourceReader.Read(97L, stream);
            }
        }

        /// <summary>
        /// The length-prefixed string stored at that byte offset of ResourceBytes.
        /// </summary>
        internal static string Get(int offset)
        {
            // The MemoryStream is a read-only view of the tail of the shared array, starting at
            // offset. Disposing the reader disposes this view but leaves ResourceBytes intact for
            // the next call.
            using (BinaryReader reader = new BinaryReader(new MemoryStream(ResourceBytes, offset, ResourceBytes.Length - offset)))
            {
                // ReadString reads a 7-bit-encoded length followed by that many UTF-8 bytes. With
                // a prefix byte of 0x05, the next five bytes become the result. An offset that
                // does not start at a prefix yields wrong text or an EndOfStreamException.
                return reader.ReadString();
            }
        }
    }
}

namespace App
{
    using System;
    using System.IO;

    internal sealed class ResourceReader
    {
        #pragma warning disable CS0414
        private static readonly object syncRoot;

        private static readonly int maxValue;

        private static readonly int minValue;

        private static readonly MemoryStream firstStream;

        private static readonly MemoryStream secondStream;

        private static readonly byte pendingByte;
        #pragma warning restore CS0414

        /// <summary>
        /// Both stream fields first take the shared holder stream and are then replaced with their
        /// own empty MemoryStream, so the holder's instance is not kept in either field.
        /// </summary>
        static ResourceReader()
        {
            firstStream = MemoryStreamHolder.Stream;
            secondStream = MemoryStreamHolder.Stream;
            maxValue = int.MaxValue;
            minValue = int.MinValue;
            firstStream = new MemoryStream(0);
            secondStream = new MemoryStream(0);
            syncRoot = new object();
        }

        /// <summary>
        /// Copies the stream into a byte array as it is; the key is not used for the copy. A null
        /// stream throws, which fails the caller's type initialization.
        /// </summary>
        internal static byte[] Read(long key, Stream stream)
        {
            // CopyTo reads from the stream's current position to its end, so any bytes already
            // consumed from the stream are not included.
            using (MemoryStream copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                // ToArray returns a new array sized to exactly the bytes written, and it stays
                // valid after the using block disposes the copy.
                return copy.ToArray();
            }
        }
    }

    /// <summary>
    /// One empty MemoryStream, created the first time the holder class is accessed.
    /// </summary>
    internal static class MemoryStreamHolder
    {
        internal static readonly MemoryStream Stream = new MemoryStream();
    }
}

namespace App
{
    /// <summary>
    /// These fields are filled from Strings when UiTexts is first used. They are public and not
    /// readonly, so other code can reassign them.
    /// </summary>
    public static class UiTexts
    {
        public static string Label1 = Strings.Get(3351);
        public static string Label2 = Strings.Get(3412);
        public static string Label3 = Strings.Get(3469);
        public static string Label4 = Strings.Get(3649);
        public static string Label5 = Strings.Get(3718);
        public static string Label6 = Strings.Get(3833);
        public static string Label7 = Strings.Get(3930);
        public static string Label8 = Strings.Get(4023);
        public static string Label9 = Strings.Get(4122);
    }
}

namespace App
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    internal sealed class NativeMethods
    {
        internal static uint lastError;

        internal static uint currentProcessId;

        internal static int debugPort;

        /// <summary>
        /// Keeps the result of the last CheckDebugger call.
        /// </summary>
        private static bool detected;

        /// <summary>
        /// Ends the program when a debugger is attached.
        /// </summary>
        internal static void CheckDebugger()
        {
            // Debugger.IsAttached reports whether a managed debugger is attached at the moment of
            // the call. Main calls this once before the application object is created, so a
            // debugger attached later is not seen.
            detected = System.Diagnostics.Debugger.IsAttached;
            if (detected)
            {
                // Ends the process at once with exit code 1, before any window or startup code
                // runs.
                Environment.Exit(1);
            }
        }

        [DllImport("kernel32.dll", EntryPoint = "SetLastError", ExactSpelling = true)]
        internal static extern void SetLastError(uint errorCode);

        [DllImport("kernel32.dll", EntryPoint = "CloseHandle", ExactSpelling = true)]
        internal static extern int CloseHandle(IntPtr handle);

        [DllImport("kernel32.dll", EntryPoint = "OpenProcess", ExactSpelling = true)]
        internal static extern IntPtr OpenProcess(uint desiredAccess, int inheritHandle, uint processId);

        [DllImport("kernel32.dll", EntryPoint = "GetCurrentProcessId", ExactSpelling = true)]
        internal static extern uint GetCurrentProcessId();

        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr LoadLibrary(string fileName);

        /// <summary>
        /// GetProcAddress is declared several times with different delegate return types. The
        /// marshaller turns the returned function pointer into whichever delegate type the chosen
        /// overload names.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern QueryProcessInformationDelegate GetProcAddress(IntPtr module, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern QueryDebugPortDelegate GetProcAddress2(IntPtr module, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern IsDebuggerPresentDelegate GetProcAddress3(IntPtr module, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern CheckDelegate GetProcAddress4(IntPtr module, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern OutputDebugStringDelegate GetProcAddress5(IntPtr module, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern EnumWindowsDelegate GetProcAddress6(IntPtr module, string procName);

        /// <summary>
        /// With CharSet.Auto this binds to the Unicode form on current Windows. It returns the
        /// number of characters copied into the builder, or 0 on failure.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetClassName", CharSet = CharSet.Auto)]
        internal static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);

        /// <summary>
        /// A sequential-layout class of six pointer-sized fields, so it takes 24 bytes in a 32-bit
        /// process and 48 in a 64-bit one. Being a class, it is passed to native code by reference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal sealed class ProcessBasicInformation
        {
            internal IntPtr Reserved1;

            internal IntPtr PebBaseAddress;

            internal IntPtr Reserved2;

            internal IntPtr Reserved3;

            internal IntPtr UniqueProcessId;

            internal IntPtr Reserved4;
        }

        internal delegate int QueryProcessInformationDelegate(IntPtr ProcessHandle, int ProcessInformationClass, ProcessBasicInformation ProcessInformation, uint ProcessInformationLength, out uint ReturnLength);

        internal delegate int QueryDebugPortDelegate(IntPtr ProcessHandle, int ProcessInformationClass, out uint debugPort, uint ProcessInformationLength, out uint ReturnLength);

        internal delegate int CheckDelegate();

        internal delegate void OutputDebugStringDelegate([MarshalAs(UnmanagedType.LPStr)]string lpOutputString);

        internal delegate int IsDebuggerPresentDelegate(IntPtr hProcess, ref int pbDebuggerPresent);

        internal delegate int EnumWindowsProc(IntPtr wnd, IntPtr lParam);

        internal delegate int EnumWindowsDelegate(EnumWindowsProc lpEnumFunc, IntPtr lParam);
    }
}

namespace App
{
    using System;

    public static class AppInfo
    {
        public static string GetAppName()
        {
            return Strings.Get(4179);
        }
        public static string BuildInfoText()
        {
            // The array size and each slot index come from ConfigData, and six slots are filled.
            // An index at or beyond the size throws IndexOutOfRangeException, and any slot left
            // unfilled is null, which Concat treats as empty.
            string[] parts = new string[ConfigData.GetInt(420)];
            parts[ConfigData.GetInt(424)] = Strings.Get(59);
            parts[ConfigData.GetInt(428)] = AppInfo.GetAppName();
            parts[ConfigData.GetInt(432)] = Strings.Get(4230);
            parts[ConfigData.GetInt(436)] = System.Windows.Forms.Application.CompanyName;
            parts[ConfigData.GetInt(440)] = Strings.Get(59);
            parts[ConfigData.GetInt(444)] = System.Windows.Forms.Application.ProductName;
            // Joins the parts in array-index order, not in the order they were assigned above.
            return string.Concat(parts);
        }
    }
}

namespace App
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public sealed partial class Folder : FileEntry
    {
        private FolderKind folderType;
        private Folder parent;
        private List<Folder> subFolders;
        private List<string> files;
        private List<PathEntry> fileItems;
        /// <summary>
        /// Nullable so that a folder can hold a third state besides checked and unchecked.
        /// </summary>
        private bool? isChecked;

        public Folder()
        {
            // Written straight to the field, so no change notification is raised during
            // construction.
            this.isChecked = ConfigData.GetInt(764) != 0;
            // Goes through the setter and so raises a notification. Files and FileItems stay null
            // until set, which FileCount handles.
            this.SubFolders = new List<Folder>();
        }

        public FolderKind FolderType
        {
            get { return this.folderType; }
            set
            {
                if (this.folderType == value)
                    return; // Already set
                this.folderType = value;
                this.NotifyPropertyChanged(Strings.Get(6227));
            }
        }

        public Folder Parent
        {
            get { return this.parent; }
            set
            {
                if (this.parent == value)
                    return; // Already set
                this.parent = value;
                // Two notifications are raised, so bindings on a second property name also refresh
                // when the parent changes.
                this.NotifyPropertyChanged(Strings.Get(6248));
                this.NotifyPropertyChanged(Strings.Get(6273));
            }
        }

        public List<Folder> SubFolders
        {
            get { return this.subFolders; }
            set
            {
                if (this.subFolders == value)
                    return; // Already set
                this.subFolders = value;
                this.NotifyPropertyChanged(Strings.Get(6286));
            }
        }

        public List<string> Files
        {
            get { return this.files; }
            set
            {
                if (this.files == value)
                    return;
                this.files = value;
                // Setting Files rebuilds FileItems with one PathEntry per path, and FileItems
                // raises its own two notifications before the Files notification below. Files must
                // not be set to null, because Select throws ArgumentNullException after the field
                // has already been stored.
                this.FileItems = this.files.Select(path => new PathEntry(path)).ToList();
                this.NotifyPropertyChanged(Strings.Get(1208));
            }
        }

        public List<PathEntry> FileItems
        {
            get { return this.fileItems; }
            set
            {
                if (this.fileItems == value)
                    return;
                this.fileItems = value;
                this.NotifyPropertyChanged(Strings.Get(6307));
                this.NotifyPropertyChanged(Strings.Get(6326));
            }
        }

        public int FileCount
        {
            // Falls back to a configured number while FileItems is unset. Otherwise it returns the
            // current item count, so an empty list gives 0.
            get { return (null == this.fileItems) ? ConfigData.GetInt(724) : this.fileItems.Count; }
        }

        public bool? IsChecked
        {
            get { return this.isChecked; }
            set
            {
                // Lifted nullable comparison: null equals null, but null does not equal false, so
                // moving from null to false still proceeds.
                if (this.isChecked == value)
                    return; // Already set
                // The value is handed to SetProperty along with two flags read from ConfigData,
                // rather than being stored in isChecked here. The early return above compares
                // against whatever isChecked holds.
                this.SetProperty(value, ConfigData.GetInt(728) != 0, ConfigData.GetInt(732) != 0);
                this.NotifyPropertyChanged(Strings.Get(6345));
            }
        }

        public string InternalPath
        {
            // Computed on each read; nothing is cached.
            get { return this.GetInternalPath(); }
        }
    }
}

namespace App
{
    using System;
    using System.Collections.Generic;

    public static class FolderTraversal
    {
        /// <summary>
        /// Yields folders lazily in depth-first pre-order. For example, A with children B (which
        /// contains C) and D yields A, B, C, D. Null entries are yielded but not descended into. A
        /// non-null folder whose SubFolders is null throws when its children are enumerated.
        /// </summary>
        public static IEnumerable<Folder> Flatten(IEnumerable<Folder> source)
        {
            foreach (Folder folder in source)
            {
                yield return folder;
                if (folder != null)
                {
                    // Each level of depth adds one nested iterator, so items deep in the tree pass
                    // through every enclosing iterator on the way out.
                    foreach (Folder child in FolderTraversal.Flatten(folder.SubFolders))
                    {
                        yield return child;
                    }
                }
            }
        }
    }
}

namespace App
{
    using System;
    using _4n6UI.MVVM;

    public sealed class MenuViewModel : NotifyUIBase
    {
        private bool isImageFilesMasterMenuAllowed;
        private bool isImageFilesSubMenuAllowed;
        private bool isDocumentFilesMasterMenuAllowed;
        private bool isDocumentFilesSubMenuAllowed;
        private bool isVBAPasswordRemoverMasterMenuAllowed;
        private bool isVBAPasswordRemoverSubMenuAllowed;
        private bool isBKFRepairMasterMenuAllowed;
        private bool isBKFRepairSubMenuAllowed;
        private bool isSingleLoadingType;

        /// <summary>
        /// Each array's length, slot index and stored value come from ConfigData, and slots not
        /// assigned hold the enum's zero value. Only the three master-menu flags are set here. The
        /// sub-menu, BKF and single-loading flags keep their default of false.
        /// </summary>
        public MenuViewModel(ProductType productType)
        {
            ProductType[] imageTypes = new ProductType[ConfigData.GetInt(880)];
            imageTypes[ConfigData.GetInt(884)] = (ProductType)ConfigData.GetInt(888);
            this.IsImageFilesMasterMenuAllowed = EnumExtensions.IsOneOf(productType, imageTypes);

            ProductType[] documentTypes = new ProductType[ConfigData.GetInt(892)];
            documentTypes[ConfigData.GetInt(896)] = (ProductType)ConfigData.GetInt(900);
            this.IsDocumentFilesMasterMenuAllowed = EnumExtensions.IsOneOf(productType, documentTypes);

            ProductType[] vbaTypes = new ProductType[ConfigData.GetInt(904)];
            vbaTypes[ConfigData.GetInt(908)] = (ProductType)ConfigData.GetInt(912);
            this.IsVBAPasswordRemoverMasterMenuAllowed = EnumExtensions.IsOneOf(productType, vbaTypes);
        }

        public bool IsImageFilesMasterMenuAllowed
        {
            get { return this.isImageFilesMasterMenuAllowed; }
            // Like every setter in this class, an unchanged value returns early, so no
            // notification is raised for it.
            set
            {
                if (this.isImageFilesMasterMenuAllowed == value)
                    return;
                this.isImageFilesMasterMenuAllowed = value;
                this.NotifyPropertyChanged(Strings.Get(6364));
            }
        }

        public bool IsImageFilesSubMenuAllowed
        {
            get { return this.isImageFilesSubMenuAllowed; }
            set
            {
                if (this.isImageFilesSubMenuAllowed == value)
                    return;
                this.isImageFilesSubMenuAllowed = value;
                this.NotifyPropertyChanged(Strings.Get(6423));
            }
        }

        public bool IsDocumentFilesMasterMenuAllowed
        {
            get { return this.isDocumentFilesMasterMenuAllowed; }
            set
            {
                if (this.isDocumentFilesMasterMenuAllowed == value)
                    return;
                this.isDocumentFilesMasterMenuAllowed = value;
                this.NotifyPropertyChanged(Strings.Get(6476));
            }
        }

        public bool IsDocumentFilesSubMenuAllowed
        {
            get { return this.isDocumentFilesSubMenuAllowed; }
            set
            {
                if (this.isDocumentFilesSubMenuAllowed == value)
                    return;
                this.isDocumentFilesSubMenuAllowed = value;
                this.NotifyPropertyChanged(Strings.Get(6541));
            }
        }

        public bool IsVBAPasswordRemoverMasterMenuAllowed
        {
            get { return this.isVBAPasswordRemoverMasterMenuAllowed; }
            set
            {
                if (this.isVBAPasswordRemoverMasterMenuAllowed == value)
                    return;
                this.isVBAPasswordRemoverMasterMenuAllowed = value;
                this.NotifyPropertyChanged(Strings.Get(6600));
            }
        }

        public bool IsVBAPasswordRemoverSubMenuAllowed
        {
            get { return this.isVBAPasswordRemoverSubMenuAllowed; }
            set
            {
                if (this.isVBAPasswordRemoverSubMenuAllowed == value)
                    return;
                this.isVBAPasswordRemoverSubMenuAllowed = value;
                this.NotifyPropertyChanged(Strings.Get(6675));
            }
        }

        public bool IsBKFRepairMasterMenuAllowed
        {
            get { return this.isBKFRepairMasterMenuAllowed; }
            set
            {
                if (this.isBKFRepairMasterMenuAllowed == value)
                    return;
                this.isBKFRepairMasterMenuAllowed = value;
                this.NotifyPropertyChanged(Strings.Get(6744));
            }
        }

        public bool IsBKFRepairSubMenuAllowed
        {
            get { return this.isBKFRepairSubMenuAllowed; }
            set
            {
                if (this.isBKFRepairSubMenuAllowed == value)
                    return;
                this.isBKFRepairSubMenuAllowed = value;
                this.NotifyPropertyChanged(Strings.Get(6801));
            }
        }

        public bool IsSingleLoadingType
        {
            get { return this.isSingleLoadingType; }
            set
            {
                if (this.isSingleLoadingType == value)
                    return;
                this.isSingleLoadingType = value;
                this.NotifyPropertyChanged(Strings.Get(6852));
            }
        }
    }
}
