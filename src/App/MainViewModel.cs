/*
 * Defines the top-level bindable state and the smaller link and license view models, all of which
 * inherit the edition flags of EditionViewModelBase. MainViewModel holds several things: the
 * loaded folder list and tree, the current selection, the load type, export capabilities and
 * progress flags, child view models for the folder grid and export, delegates that open other
 * windows, and commands that forward to handler methods. Selecting a folder pushes it into the
 * folder grid's view model, so FolderGridVM has to be set before SelectedFolder is assigned.
 * ExportDocumentViewModel is an ExportViewModel with nothing added.
 */
using _4n6UI.MVVM;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
namespace App
{
    public sealed partial class MainViewModel : EditionViewModelBase
    {
        public MainViewModel()
        {
            // ExportInfo is filled before Initialize runs, so that call finds it non-null;
            // assigning the field directly raises no notification.
            _ExportInfo = new ExportCapabilities();
            Initialize();
        }
        /// <summary>
        /// The == true comparison turns a null SelectedFolder, which gives a null lifted bool, into
        /// false.
        /// </summary>
        public bool IsFolder { get { return SelectedFolder?.IsFolder == true; } }
		public Action ActionOpenRegisterWindow
		{
			get { return _actionOpenRegisterWindow; }
			set
			{
				// RegisterCommand invokes this delegate with ?., so while it is unset the command
				// does nothing.
				if (object.Equals(_actionOpenRegisterWindow, value)) { return; }
				_actionOpenRegisterWindow = value;
				OnPropertyChanged(Strings.Get(1451));
				OnPropertyChanged(Strings.Get(1482));
			}
		}
		public Action ActionOpenNewRegisterWindow
		{
			get { return _actionOpenNewRegisterWindow; }
			set
			{
				if (object.Equals(_actionOpenNewRegisterWindow, value)) { return; }
				_actionOpenNewRegisterWindow = value;
				OnPropertyChanged(Strings.Get(1531));
			}
		}
		public Action ActionOpenAboutWindow
		{
			get { return _actionOpenAboutWindow; }
			set
			{
				if (object.Equals(_actionOpenAboutWindow, value)) { return; }
				_actionOpenAboutWindow = value;
				OnPropertyChanged(Strings.Get(1586));
				OnPropertyChanged(Strings.Get(1611));
			}
		}
		public List<Folder> AllFolders
		{
			get
			{
				return _allFolders;
			}
			set
			{
				// The check is by reference, so reassigning the same list raises nothing, and
				// changes to its contents are not announced by this setter.
				if (object.Equals(AllFolders, value)) { return; }
				_allFolders = value;
				OnPropertyChanged(Strings.Get(1654));
				OnPropertyChanged(Strings.Get(1693));
				OnPropertyChanged(Strings.Get(1732));
				OnPropertyChanged(Strings.Get(1767));
				OnPropertyChanged(Strings.Get(1794));
				OnPropertyChanged(Strings.Get(1831));
				OnPropertyChanged(Strings.Get(1868));
			}
		}
		public ObservableCollection<Folder> Folders
		{
			get
			{
				return _folders;
			}
			set
			{
				// Adds and removes inside an ObservableCollection notify bound lists on their own;
				// this setter only announces a replaced collection.
				if (object.Equals(Folders, value)) { return; }
				_folders = value;
				OnPropertyChanged(Strings.Get(1693));
				OnPropertyChanged(Strings.Get(1732));
				OnPropertyChanged(Strings.Get(1831));
				OnPropertyChanged(Strings.Get(1889));
			}
		}
		public bool IsFolderLoaded
		{
			get
			{
				return _isFolderLoaded;
			}
			set
			{
				if (_isFolderLoaded == value) { return; }
				_isFolderLoaded = value;
				OnPropertyChanged(Strings.Get(1904));
			}
		}
		public Folder SelectedFolder
		{
			get
			{
				return _selectedFolder;
			}
			set
			{
				if (object.Equals(_selectedFolder, value)) { return; }
				_selectedFolder = value;
				// The new selection, null included, is pushed to FolderGridVM.ViewModel.LocalFile
				// before any notification fires; if FolderGridVM or its ViewModel is null, this
				// setter throws NullReferenceException.
				FolderGridVM.ViewModel.LocalFile = value;
				OnPropertyChanged(Strings.Get(1933));
				OnPropertyChanged(Strings.Get(1950));
				OnPropertyChanged(Strings.Get(1983));
				OnPropertyChanged(Strings.Get(1654));
				OnPropertyChanged(Strings.Get(1767));
				OnPropertyChanged(Strings.Get(1306));
				OnPropertyChanged(Strings.Get(2014));
			}
		}
		public bool IsFolderSelected
		{
			get
			{
				// True only when there is a selection and its Path is not null; IsFolder tests the
				// folder's IsFolder flag instead, so the two can differ.
				return SelectedFolder != null && SelectedFolder.Path != null;
			}
		}
		public DocumentInfo CurrentLoadType
		{
			get
			{
				return _loadType;
			}
			set
			{
				if (_loadType == value) { return; }
				_loadType = value;
				OnPropertyChanged(Strings.Get(1693));
				OnPropertyChanged(Strings.Get(1732));
				OnPropertyChanged(Strings.Get(1767));
				OnPropertyChanged(Strings.Get(1831));
				OnPropertyChanged(Strings.Get(2043));
			}
		}
		public ExportCapabilities ExportInfo
		{
			get
			{
				return _ExportInfo;
			}
			set
			{
				if (object.Equals(_ExportInfo, value)) { return; }
				_ExportInfo = value;
				OnPropertyChanged(Strings.Get(1693));
				OnPropertyChanged(Strings.Get(1732));
				OnPropertyChanged(Strings.Get(1831));
				OnPropertyChanged(Strings.Get(2074));
			}
		}
		public bool IsExportInitialized
		{
			get
			{
				return _isExportInitialized;
			}
			set
			{
				if (_isExportInitialized == value) { return; }
				_isExportInitialized = value;
				OnPropertyChanged(Strings.Get(1654));
				OnPropertyChanged(Strings.Get(1767));
				OnPropertyChanged(Strings.Get(2095));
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
				OnPropertyChanged(Strings.Get(2134));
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
				if (object.Equals(IsExportPaused, value)) { return; }
				_isExportPaused = value;
				OnPropertyChanged(Strings.Get(2171));
			}
		}
		public string IsExportOrActions
		{
			get
			{
				return _IsExportOrActions;
			}
			set
			{
				if (string.Equals(_IsExportOrActions, value, StringComparison.Ordinal)) { return; }
				// The value is compared ordinally, so strings that differ only in letter case
				// count as a change.
				_IsExportOrActions = value;
				OnPropertyChanged(Strings.Get(2200));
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
                if (object.Equals(_CloseAction, value)) { return; }
                _CloseAction = value;
                OnPropertyChanged(Strings.Get(2235));
            }
        }
		public MenuViewModel ProductInfo
		{
			get
			{
				return _ProductInfo;
			}
			set
			{
				if (object.Equals(_ProductInfo, value)) { return; }
				_ProductInfo = value;
				OnPropertyChanged(Strings.Get(2258));
			}
		}
		public bool IsPopupOpen
		{
			get
			{
				return _isPopupOpen;
			}
			set
			{
				if (_isPopupOpen == value) { return; }
				_isPopupOpen = value;
				OnPropertyChanged(Strings.Get(2281));
			}
		}
		public bool IsDataAvailable
		{
			get
			{
				// Count is read through ?. so the comparison is on int?. A missing folder or
				// missing SubFolders gives null, and null > 0 is false.
				return SelectedFolder?.SubFolders?.Count > 0;
			}
		}
		/// <summary>
		/// There is no field behind this; the value lives in the CompactView setting.
		/// ExportViewModel.IsCompactView uses the same setting, but each class raises notifications
		/// only for itself.
		/// </summary>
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
				OnPropertyChanged(Strings.Get(1693));
				OnPropertyChanged(Strings.Get(1732));
				OnPropertyChanged(Strings.Get(1794));
				OnPropertyChanged(Strings.Get(1831));
				OnPropertyChanged(Strings.Get(2304));
			}
		}
		public ViewVMBase<ExportDocumentViewModel> ExportDocumentVM
		{
			get
			{
				return _exportDocumentVM;
			}
			set
			{
				if (object.Equals(ExportDocumentVM, value)) { return; }
				_exportDocumentVM = value;
				OnPropertyChanged(Strings.Get(1767));
				OnPropertyChanged(Strings.Get(2331));
			}
		}
		public ViewVMBase<FileSearchViewModel> FolderGridVM
		{
			get
			{
				return _folderGridVM;
			}
			set
			{
				// Setting the grid view model does not push SelectedFolder into it; only the
				// SelectedFolder setter does that, so a grid assigned later keeps whatever
				// LocalFile it already had.
				if (object.Equals(FolderGridVM, value)) { return; }
				_folderGridVM = value;
				OnPropertyChanged(Strings.Get(1654));
				OnPropertyChanged(Strings.Get(1693));
				OnPropertyChanged(Strings.Get(1732));
				OnPropertyChanged(Strings.Get(2364));
				OnPropertyChanged(Strings.Get(1767));
				OnPropertyChanged(Strings.Get(1831));
				OnPropertyChanged(Strings.Get(2413));
			}
		}
		public object CurrentVM
		{
			get
			{
				return _currentVM;
			}
			set
			{
				// Typed as object, so any view model instance can be assigned; changes are
				// detected with object.Equals.
				if (object.Equals(_currentVM, value)) { return; }
				_currentVM = value;
				OnPropertyChanged(Strings.Get(2438));
			}
		}
		public RelayCommand SelectFolderCommand
		{
			get
			{
				return new RelayCommand(SelectFolderExecute);
			}
		}
		public RelayCommand<DocumentInfo> ChooseFolderCommand
		{
			get
			{
				// ChooseFolderExecute and ChooseFileExecute receive the DocumentInfo given as the
				// command parameter, while SelectFolderExecute above takes none.
				return new RelayCommand<DocumentInfo>(ChooseFolderExecute);
			}
		}
		public RelayCommand<DocumentInfo> ChooseFileCommand
		{
			get
			{
				return new RelayCommand<DocumentInfo>(ChooseFileExecute);
			}
		}
		public RelayCommand ClearFilesFoldersCommand
		{
			get
			{
				return new RelayCommand(() => ClearFilesFolders());
			}
		}
		public RelayCommand<ExportType> ExportCommand
		{
			get
			{
				// The ExportType given as the command parameter is handed to ExportExecute.
				return new RelayCommand<ExportType>(ExportExecute);
			}
		}
		public RelayCommand AboutCommand
		{
			get
			{
				// Uses ?., so an unset ActionOpenAboutWindow makes this command a no-op instead of
				// throwing.
				return new RelayCommand(() => ActionOpenAboutWindow?.Invoke());
			}
		}
		public RelayCommand RegisterCommand
		{
			get
			{
				return new RelayCommand(() => ActionOpenRegisterWindow?.Invoke());
			}
		}
		public RelayCommand BuyNowCommand
		{
			get
			{
				return new RelayCommand(() => OpenBuyNowLink());
			}
		}
        public RelayCommand OpenFolderCommand
        {
            get
            {
                return new RelayCommand(() => OpenFolderExecute());
            }
        }
		public RelayCommand CompactViewCommand
		{
			get
			{
				return new RelayCommand(() => CompactViewExecute());
			}
		}
        public List<LoadRequest> RecentItems
        {
            get
            {
                return _RecentItems;
            }
            set
            {
                // Again a reference check: a new list object notifies, but an in-place change to
                // the current list does not.
                if (object.Equals(RecentItems, value)) { return; }
                _RecentItems = value;
				OnPropertyChanged(Strings.Get(3149));
            }
        }
		public RelayCommand<LoadRequest> RecentFilesCommand
		{
			get
			{
				// Selecting a recent item runs LoadExecute with that LoadRequest, the same element
				// type that RecentItems holds.
				return new RelayCommand<LoadRequest>(LoadExecute);
			}
		}
		/// <summary>
		/// Backing fields for the notifying properties above; IsCompactView has none because it
		/// lives in AppSettings.
		/// </summary>
		Action _actionOpenRegisterWindow;
		Action _actionOpenNewRegisterWindow;
		Action _actionOpenAboutWindow;
		List<Folder> _allFolders;
		ObservableCollection<Folder> _folders;
		bool _isFolderLoaded;
		Folder _selectedFolder;
		DocumentInfo _loadType;
		ExportCapabilities _ExportInfo;
		bool _isExportInitialized;
		bool _isExportProcessing;
		bool? _isExportPaused;
		string _IsExportOrActions;
		Action _CloseAction;
		MenuViewModel _ProductInfo;
		bool _isPopupOpen;
		ViewVMBase<ExportDocumentViewModel> _exportDocumentVM;
		ViewVMBase<FileSearchViewModel> _folderGridVM;
		object _currentVM;
		List<LoadRequest> _RecentItems;
	}
	public sealed partial class LinkViewModel : EditionViewModelBase
	{
		public LinkViewModel()
		{
		}
		public RelayCommand OpenlinkCommand
		{
			get
			{
				// Each read builds a new RelayCommand around OpenLink; this view model adds only
				// this command to the inherited edition flags.
				return new RelayCommand(() => OpenLink());
			}
		}
	}
	public sealed partial class LicenseViewModel : EditionViewModelBase
	{
		public LicenseViewModel()
		{
			// Both inputs start as empty strings, so the first ordinal comparison in each setter
			// is against an empty string.
			_licensedEmail = "";
			_licenseKey = "";
		}
		public string LicensedEmail
		{
			get
			{
				return _licensedEmail;
			}
			set
			{
				if (string.Equals(_licensedEmail, value, StringComparison.Ordinal)) { return; }
				_licensedEmail = value;
				OnPropertyChanged(Strings.Get(3249));
				// EmailAndKeyAction runs after every real change to either field, but not when an
				// equal value is assigned, because the early return skips it.
				EmailAndKeyAction();
			}
		}
		public string LicenseKey
		{
			get
			{
				return _licenseKey;
			}
			set
			{
				if (string.Equals(_licenseKey, value, StringComparison.Ordinal)) { return; }
				_licenseKey = value;
				OnPropertyChanged(Strings.Get(3276));
				EmailAndKeyAction();
			}
		}
		public bool? IsLicenseValid
		{
			get
			{
				return _IsLicenseValid;
			}
			set
			{
				// Null, true and false are kept apart, and a notification is raised only when the
				// state actually changes.
				if (object.Equals(IsLicenseValid, value)) { return; }
				_IsLicenseValid = value;
				OnPropertyChanged(Strings.Get(3297));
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
                if (object.Equals(_CloseAction, value)) { return; }
                _CloseAction = value;
                OnPropertyChanged(Strings.Get(3326));
                OnPropertyChanged(Strings.Get(2235));
            }
        }
		public RelayCommand BuyNowCommand
		{
			get
			{
				return new RelayCommand(() => OpenBuyNow());
			}
		}
        public RelayCommand CloseCommand
        {
            get
            {
                return new RelayCommand(() => Close());
            }
        }
		public RelayCommand PasteCommand
		{
			get
			{
				// The command calls PasteClipboard and does not itself set LicensedEmail or
				// LicenseKey.
				return new RelayCommand(() => PasteClipboard());
			}
		}
		string _licensedEmail;
		string _licenseKey;
		bool? _IsLicenseValid;
		Action _CloseAction;
    }
	/// <summary>
	/// Adds nothing to ExportViewModel; it is the type argument of the ViewVMBase held by
	/// MainViewModel.ExportDocumentVM.
	/// </summary>
	public sealed class ExportDocumentViewModel : ExportViewModel
	{
		public ExportDocumentViewModel()
		{
		}
	}
}
