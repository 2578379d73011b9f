/*
 * Holds the state a file-search screen binds to: the found entries, a second list used for
 * filtering, the selected entry and the search text. Each setter returns early on an equal value,
 * then raises change notifications, often for computed names such as FileFound or AllFilesCount,
 * so bound counts refresh with the lists. The commands wrap Search, OpenFile, OpenFolder and
 * ExtractFile.
 */
using _4n6UI.MVVM;
using System.Collections.ObjectModel;

namespace App
{
    public sealed partial class FileSearchViewModel: EditionViewModelBase
    {
        public FileSearchViewModel()
        {
            // Starts as an empty string so SearchText is non-null before any edit.
            searchText = string.Empty;
        }

        /// <summary>
        /// Read on each get from LocalFile and never notified, so bindings see a change only when
        /// they read it again.
        /// </summary>
        public bool IsFolder { get => (LocalFile.FolderType == FolderKind.Folder); }

        ObservableCollection<PathEntry> files;
        /// <summary>
        /// The equality check compares references, so assigning the same collection instance raises
        /// nothing; adds and removes inside it are reported by the collection itself.
        /// </summary>
        public ObservableCollection<PathEntry> Files { get => files; set { if (this.files == value) return; this.files = value; OnPropertyChanged("FileFound"); OnPropertyChanged("Files"); OnPropertyChanged("AllFilesCount"); } }

        ObservableCollection<PathEntry> filesToFilter;
        public ObservableCollection<PathEntry> FilesToFilter { get => filesToFilter; set { if (this.filesToFilter == value) return; this.filesToFilter = value; OnPropertyChanged("FileFound"); OnPropertyChanged("Files"); OnPropertyChanged("TotalSearchCount"); } }

        PathEntry selectedFile;
        public PathEntry SelectedFile
        {
            get => selectedFile;
            set
            {
                if (SelectedFile == value) return;
                selectedFile = value;
                OnPropertyChanged("SelectedFile");
                // The extract-related flags depend on the selection, so they are re-announced with
                // it.
                OnPropertyChanged("IsDocumentExtract");
                OnPropertyChanged("IsCheckedExtract");
                OnPropertyChanged("IsEnabledExtract");

            }
        }

        bool isSearchCount = false;
        public bool IsSearchCount { get => isSearchCount; set { if (this.isSearchCount == value) return; isSearchCount = value; OnPropertyChanged("IsSearchCount"); } }
        /// <summary>
        /// These three column flags read the global page view on each get and raise no notification
        /// of their own.
        /// </summary>
        public bool IsExtractFile { get => GlobalVariable.SelectedPageView == PageViewEnum.ExtractFiles; }
        public bool IsVBAFileColumn { get => GlobalVariable.SelectedPageView == PageViewEnum.VBAPasswordRemover; }
        public bool IsHideColumn { get => GlobalVariable.SelectedPageView == PageViewEnum.BKFRepair; }

        string searchText;
        public string SearchText
        {
            get
            {
                return searchText;
            }
            set
            {
                if (searchText == value) return;
                searchText = value;
                OnPropertyChanged("FileFound");
                OnPropertyChanged("Files");
                OnPropertyChanged("SearchText");
                // Clearing the text, as ClearSearchCommand does, reruns Search at once; non-empty
                // text waits for SearchCommand.
                if (searchText.Length == 0)
                {
                    Search();
                }
            }
        }
        /// <summary>
        /// Each get builds a new RelayCommand instance.
        /// </summary>
        public RelayCommand SearchCommand { get => new RelayCommand(() => { Search(); }); }
        public RelayCommand ClearSearchCommand { get => new RelayCommand(() => { SearchText = ""; }); }
        public RelayCommand OpenFileCommand { get => new RelayCommand(() => { OpenFile(); }); }
        public RelayCommand OpenFolderCommand { get => new RelayCommand(() => { OpenFolder(); }); }
        public RelayCommand ExtractFileCommand { get => new RelayCommand(() => { ExtractFile(); }); }
    }

}
