/*
 * Holds the bindable state of an export run: the chosen export type, the output folder, progress
 * such as exported files, counts, errors and pause or stop flags, and the commands that start,
 * pause, resume, stop and close it. Each setter returns early on an unchanged value and then
 * raises one or more change notifications whose names come from Strings.Get, so dependent bindings
 * refresh together. Several options have no field and instead read and write AppSettings, so their
 * values outlive this object and are shared with other classes. Folder and file counts are
 * computed from ItemQueries on every read rather than cached.
 */
using _4n6UI.MVVM;
using System;
using System.Collections.Generic;
using System.Linq;
namespace App
{
    public partial class ExportViewModel : EditionViewModelBase
    {
        /// <summary>
        /// Collections and strings start non-null so they can be read before any export has run;
        /// the other fields keep their defaults: a null folder, zero counts, false flags and a null
        /// pause state.
        /// </summary>
        public ExportViewModel()
        {
            _exportedFolders = new List<Folder>();
            _exportedFiles = new List<string>();
            _VBAPassword = string.Empty;
            _ErrorLogs = string.Empty;
        }
		public Folder CurrentExportFolder
		{
			get { return _currentExportFolder; }
			set
			{
				if (object.Equals(_currentExportFolder, value)) { return; }
				_currentExportFolder = value;
				OnPropertyChanged(Strings.Get(4372));
				// The first name raised here is also raised by the ExportPath setter, and
				// ExportPath is the other input of CurrentFolderExportPath.
				OnPropertyChanged(Strings.Get(4419));
			}
		}
		public List<Folder> ExportedFolders
		{
			get
			{
				return _exportedFolders;
			}
			set
			{
				// List does not override Equals, so this is a reference check: a different list
				// with the same items still notifies, while adding to or removing from the current
				// list notifies nothing.
				if (object.Equals(ExportedFolders, value)) { return; }
				_exportedFolders = value;
				OnPropertyChanged(Strings.Get(4458));
				OnPropertyChanged(Strings.Get(4481));
				OnPropertyChanged(Strings.Get(3326));
				OnPropertyChanged(Strings.Get(4504));
			}
		}
		public ExportType ExportType
		{
			get
			{
				return _exportType;
			}
			set
			{
				if (_exportType == value) { return; }
				// Several names are raised because the getters below, the image-option checks and
				// IsChangeInVBAPassword, are derived from ExportType and have no setter of their
				// own to notify.
				_exportType = value;
				OnPropertyChanged(Strings.Get(4535));
				OnPropertyChanged(Strings.Get(4578));
				OnPropertyChanged(Strings.Get(4637));
				OnPropertyChanged(Strings.Get(4458));
				OnPropertyChanged(Strings.Get(4700));
			}
		}
		public List<string> ExportedFiles
		{
			get
			{
				return _exportedFiles;
			}
			set
			{
				// As with ExportedFolders, only a new list reference notifies; Add or Remove on
				// the current list does not.
				if (object.Equals(ExportedFiles, value)) { return; }
				_exportedFiles = value;
				OnPropertyChanged(Strings.Get(4458));
				OnPropertyChanged(Strings.Get(4481));
				OnPropertyChanged(Strings.Get(3326));
				OnPropertyChanged(Strings.Get(4721));
			}
		}
		public int ExportedFileCount
		{
			get
			{
				return _exportedFileCount;
			}
			set
			{
				if (_exportedFileCount == value) { return; }
				_exportedFileCount = value;
				OnPropertyChanged(Strings.Get(4748));
			}
		}
		public int TotalCheckedFolders
		{
			get
			{
				// Counted again on each read by enumerating ItemQueries.LoadEnabledItems; no
				// notification for it is raised here.
				return ItemQueries.LoadEnabledItems.Count();
			}
		}
		public string VBAPassword
		{
            get
            {
                return _VBAPassword;
            }
            set
            {
                if (string.Equals(_VBAPassword, value, StringComparison.Ordinal)) { return; }
                // The incoming value is passed through StringCipher.DecryptString before it is
                // stored, so the getter returns the decrypted form.
                _VBAPassword = StringCipher.DecryptString(value);
				OnPropertyChanged(Strings.Get(4458));
				OnPropertyChanged(Strings.Get(4783));
            }
		}
		public string ErrorLogs
		{
			get
			{
				return _ErrorLogs;
			}
			set
			{
				if (string.Equals(_ErrorLogs, value, StringComparison.Ordinal)) { return; }
				_ErrorLogs = value;
				OnPropertyChanged(Strings.Get(4806));
			}
		}
		public int ErrorCount
		{
			get
			{
				return _errorCount;
			}
			set
			{
				if (_errorCount == value) { return; }
				_errorCount = value;
				OnPropertyChanged(Strings.Get(4825));
			}
		}
		public bool IsChangeInVBAPassword
		{
			get
			{
				// True for six image types: plain, JPEG and PNG, each with or without text.
				// Image_SVG is not among them.
				return ExportType.IsOneOf(ExportType.Image, ExportType.Image_And_Text, ExportType.Image_JPEG, ExportType.Image_JPEG_And_Text, ExportType.Image_PNG, ExportType.Image_PNG_And_Text);
			}
		}
		public bool? IsExportPaused
		{
			get
			{
				return _isExportPaused;
			}
			set
			{
				// Three states are kept apart: null, true and false. object.Equals on the boxed
				// values treats null as equal only to null.
				if (object.Equals(IsExportPaused, value)) { return; }
				_isExportPaused = value;
				OnPropertyChanged(Strings.Get(2171));
			}
		}
		public bool IsPauseRequested
		{
			get
			{
				return _isPauseRequested;
			}
			set
			{
				if (_isPauseRequested == value) { return; }
				_isPauseRequested = value;
				OnPropertyChanged(Strings.Get(4846));
			}
		}
		public bool IsStopRequested
		{
			get
			{
				return _IsStopRequested;
			}
			set
			{
				if (_IsStopRequested == value) { return; }
				_IsStopRequested = value;
				OnPropertyChanged(Strings.Get(4879));
			}
		}
		public bool IsExportSuccessfullyCompleted
		{
			get
			{
				return _IsExportSuccessfullyCompleted;
			}
			set
			{
				if (_IsExportSuccessfullyCompleted == value) { return; }
				_IsExportSuccessfullyCompleted = value;
				OnPropertyChanged(Strings.Get(4910));
			}
		}
		public bool IsImageQualityOptionSupported
		{
			get
			{
				// Five types qualify here: JPEG and PNG with or without text, plus Image_SVG.
				// Plain Image and Image_And_Text do not, unlike in IsChangeInVBAPassword.
				return ExportType.IsOneOf(ExportType.Image_JPEG,ExportType.Image_JPEG_And_Text,ExportType.Image_PNG,ExportType.Image_PNG_And_Text,ExportType.Image_SVG);
			}
		}
		public bool IsImageSaveAsSinglePDFSupported
		{
			get
			{
				// Needs both one of the same five types and IsSaveAsSingleFile; for example,
				// Image_PNG with single-file off gives false.
				return ExportType.IsOneOf(ExportType.Image_JPEG, ExportType.Image_JPEG_And_Text, ExportType.Image_PNG, ExportType.Image_PNG_And_Text, ExportType.Image_SVG) && IsSaveAsSingleFile == true;
			}
		}
		public double TotalFilesToExportCount
		{
			get
			{
				// Sums GetSelectedFileCount over every checked folder; with no checked folders the
				// sum is 0.
				return ItemQueries.LoadCheckedFolders().Sum(GetSelectedFileCount);
			}
		}
		public int TotalFolders
		{
			get
			{
				// Loads the checked folders again on each read, so this and
				// TotalFilesToExportCount each query ItemQueries separately.
				return ItemQueries.LoadCheckedFolders().Count();
			}
		}
		public bool CurrentLoadType
		{
			get
			{
				// Unlike MainViewModel.CurrentLoadType, which stores a DocumentInfo, this returns
				// the bool from ItemQueries.IsSingleSelection().
				return ItemQueries.IsSingleSelection();
			}
        }

        protected string CurrentFolderExportPath
        {
            get
            {
                // CurrentExportFolder must be set before this is read. For example, "C:\Out"
                // combined with "Reports" gives "C:\Out\Reports". If Name is rooted,
                // Combine returns it alone.
                return System.IO.Path.Combine(ExportPath, CurrentExportFolder.Name);
            }
        }
		public bool IsSingleFileExportForFolder
		{
			get
			{
				return _isSingleFileExportForFolder;
			}
			set
			{
				if (_isSingleFileExportForFolder == value) { return; }
				_isSingleFileExportForFolder = value;
				OnPropertyChanged(Strings.Get(4969));
			}
		}
		public string ExportPath
		{
			get
			{
				// No field backs this; the path lives in AppSettings.DefaultOutputFolder, so a
				// value set here persists there and is seen by every reader of that setting.
				return AppSettings.DefaultOutputFolder;
			}
			set
			{
				if (string.Equals(ExportPath, value, StringComparison.Ordinal)) { return; }
				AppSettings.DefaultOutputFolder = value;
				OnPropertyChanged(Strings.Get(4372));
				OnPropertyChanged(Strings.Get(5024));
				OnPropertyChanged(Strings.Get(5075));
			}
		}
		public bool IsOpenFolderAfterExport
		{
			get
			{
				// This is stored in the OpenFolderAfterExport setting, so anything that reads that
				// setting shares this value.
				return AppSettings.OpenFolderAfterExport;
			}
			set
			{
				if (IsOpenFolderAfterExport == value) { return; }
				AppSettings.OpenFolderAfterExport = value;
				OnPropertyChanged(Strings.Get(5096));
			}
		}
		public bool IsSaveAsSingleFile
		{
			get
			{
				// This is stored in the SaveAsSingleFile setting. IsImageSaveAsSinglePDFSupported
				// reads it too, but its own name is not raised here.
				return AppSettings.SaveAsSingleFile;
			}
			set
			{
				if (IsSaveAsSingleFile == value) { return; }
				AppSettings.SaveAsSingleFile = value;
				OnPropertyChanged(Strings.Get(5143));
			}
		}
		public bool IsDeleteOldFolder
		{
			get
			{
				// This is stored in the DeleteOldFolder setting, so anything that reads that setting
				// shares this value.
				return AppSettings.DeleteOldFolder;
			}
			set
			{
				if (IsDeleteOldFolder == value) { return; }
				AppSettings.DeleteOldFolder = value;
				OnPropertyChanged(Strings.Get(5180));
			}
		}
		public bool IsCompactView
		{
			get
			{
				return AppSettings.CompactView;
			}
			set
			{
				if (IsCompactView == value) { return; }
				AppSettings.CompactView = value;
				OnPropertyChanged(Strings.Get(2304));
			}
		}
		public bool IsExportProcessing
		{
			get
			{
				return _isExportProcessing;
			}
			set
			{
				if (_isExportProcessing == value) { return; }
				_isExportProcessing = value;
				OnPropertyChanged(Strings.Get(4481));
				OnPropertyChanged(Strings.Get(2134));
			}
		}
		public RelayCommand SaveCommand
		{
			get
			{
				// Each read of a command property builds a new RelayCommand, so two reads give two
				// distinct objects; this one runs StartExport.
				return new RelayCommand(() => StartExport());
			}
		}
        public RelayCommand PauseCommand
        {
            get
            {
                // Pause only sets IsPauseRequested to true; nothing in this class clears it or
                // changes IsExportPaused.
                return new RelayCommand(() => IsPauseRequested = true);
            }
        }
        public RelayCommand ResumeCommand
        {
            get
            {
                // Resume goes through ResumeProcessing instead of clearing IsPauseRequested
                // directly.
                return new RelayCommand(() => ResumeProcessing());
            }
        }
        public RelayCommand StopCommand
        {
            get
            {
                // Because the setter ignores equal values, pressing Stop again after the first
                // time raises no further notification.
                return new RelayCommand(() => IsStopRequested = true);
            }
        }
		public RelayCommand CloseCommand
		{
			get
			{
				return new RelayCommand(() => CloseProcessing());
			}
		}
		public RelayCommand BrowseCommand
		{
			get
			{
				// BrowseFolder receives the current ExportPath and a callback. The callback
				// assigns through the ExportPath setter, so the chosen folder is saved to
				// AppSettings and its notifications fire.
				return new RelayCommand(() => FileHelper.BrowseFolder(ExportPath, (p) => ExportPath = p));
			}
		}
		public RelayCommand OpenExportedFolderCommand
		{
			get
			{
				return new RelayCommand(() => ExportHelper.OpenExportedFolder());
			}
		}
		public RelayCommand CloseExportSuccessAlertPopupCommand
		{
			get
			{
				// Dismissing the success popup only clears IsExportSuccessfullyCompleted; the
				// run's files, counts and errors stay as they were.
				return new RelayCommand(() => IsExportSuccessfullyCompleted = false);
			}
		}
        public Action CloseAction
        {
            get
            {
                return _CloseAction;
            }
            set
            {
                // Delegates compare equal when target and method match, so assigning the same
                // handler again raises nothing.
                if (object.Equals(_CloseAction, value)) { return; }
                _CloseAction = value;
                OnPropertyChanged(Strings.Get(3326));
                OnPropertyChanged(Strings.Get(2235));
            }
        }
		/// <summary>
		/// Backing fields for the notifying properties above; ExportPath and the other
		/// AppSettings-backed options have none.
		/// </summary>
		Folder _currentExportFolder;
		List<Folder> _exportedFolders;
		ExportType _exportType;
		List<string> _exportedFiles;
		int _exportedFileCount;
		string _VBAPassword;
		string _ErrorLogs;
		int _errorCount;
		bool? _isExportPaused;
		bool _isPauseRequested;
		bool _IsStopRequested;
		bool _IsExportSuccessfullyCompleted;
		bool _isSingleFileExportForFolder;
		bool _isExportProcessing;
		Action _CloseAction;
    }
}
