/*
 * Drives the main window: it loads files or folders into a folder tree, keeps the loaded roots in
 * the shared cache, remembers recent loads and swaps the current view between the file grid and
 * the export screen. Choosing a file or folder leads to LoadExecute, which builds the tree with
 * the recursive LoadFolder and then updates the selection, cache, last folder and recent list.
 * ClearFilesFolders undoes the loaded state.
 */
using _4n6UI.MVVM;
using Helpers;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
namespace App
{
    public sealed partial class MainViewModel
    {
        /// <summary>
        /// Must run before any load, because LoadExecute copies AllFolders and filters RecentItems,
        /// which are created here.
        /// </summary>
        public void Initialize()
        {
            AppState.MainVM = this;
            ProductInfo = new MenuViewModel(_4n6.ApplicationData.ProductType);
            AllFolders = new List<Folder>();
            Folders = new ObservableCollection<Folder>();
            FolderGridVM = new ViewVMBase<FileSearchViewModel> { ViewModel = new FileSearchViewModel() };
            CurrentVM = FolderGridVM;
            RecentItems = new List<LoadRequest>();
        }
        void SelectFolderExecute()
        {
            // Reuses the document kind of the last load, or the one CurrentLoadType already holds.
            ChooseFolderExecute(CurrentLoadType);
        }
        /// <summary>
        /// Asks for one file of the kind and loads it.
        /// </summary>
        void ChooseFileExecute(DocumentInfo loadType)
        {
            using (System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog())
            {
                dialog.InitialDirectory = AppSettings.LastOpenedFolder;
                // For WORD this gives the label Word and the patterns *.doc and *.docx, joined
                // with semicolons.
                dialog.Filter = FileHelper.GetFileTypeString(loadType) + "|" + string.Join(";", InterrogateHelper.Extensions.Where(x => x.Value == loadType).Select(x => "*" + x.Key));
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    LoadExecute(new LoadRequest { LoadType = loadType, Path = dialog.FileName, IsFile = true });
                }
            }
        }
        void ChooseFolderExecute(DocumentInfo loadType)
        {
            // The load runs only when a folder is picked; cancelling does nothing.
            FileHelper.BrowseFolder(AppSettings.LastOpenedFolder, (p) => LoadExecute(new LoadRequest { LoadType = loadType, Path = p }));
        }
        /// <summary>
        /// Loads the request into the tree, selects it and puts it first in the recent items.
        /// </summary>
        void LoadExecute(LoadRequest request)
        {
            // A null parent makes the loaded path a root of the tree.
            Folder folder = LoadFolder(request.Path, request.IsFile, request.LoadType, null);
            // Builds a new list instead of adding in place, so a holder of the previous list keeps
            // its old contents; the cache then gets this new list.
            AllFolders = new List<Folder>(AllFolders) { folder };
            Folders.Add(folder);
            Cache.SetValue(Constants.Cache.SelectedFiles, AllFolders);
            SelectedFolder = folder;
            IsFolderLoaded = true;
            CurrentLoadType = request.LoadType;
            // A file load remembers the file's folder, so the next dialog starts there.
            AppSettings.LastOpenedFolder = request.IsFile ? Path.GetDirectoryName(request.Path) : request.Path;
            // Moves the request to the front and drops older entries with the same path. For
            // example, recent [B, A, C] with A loaded gives [A, B, C], cut to RecentListLimit.
            RecentItems = new[] { request }.Concat(RecentItems.Where(x => x.Path != request.Path)).Take(AppSettings.RecentListLimit).ToList();
        }
        /// <summary>
        /// A node for the path with its documents of the kind and, for a folder, its sub-folders.
        /// </summary>
        static Folder LoadFolder(string path, bool isFile, DocumentInfo loadType, Folder parent)
        {
            // DirectoryInfo.Name gives the last path part, so a file path yields the file name.
            Folder folder = new Folder { FolderType = isFile ? FolderKind.File : FolderKind.Folder, Name = new DirectoryInfo(path).Name, Path = path, Parent = parent };
            // A chosen file is kept without checking its extension. A folder keeps only its direct
            // files whose extension maps to the kind; deeper files come through the recursion.
            folder.Files = isFile ? new List<string> { path } : Directory.GetFiles(path).Where(x => InterrogateHelper.GetSelectedFileType(x) == loadType).ToList();
            if (!isFile)
            {
                // Each child gets this node as its parent. If reading a folder throws, LoadExecute
                // fails before it changes any state.
                folder.SubFolders = Directory.GetDirectories(path).Select(x => LoadFolder(x, false, loadType, folder)).ToList();
            }
            return folder;
        }
        /// <summary>
        /// Shows the export screen for the export type.
        /// </summary>
        void ExportExecute(ExportType exportType)
        {
            ExportDocumentViewModel export = new ExportDocumentViewModel { ExportType = exportType };
            export.CloseAction = () => { CurrentVM = FolderGridVM; IsExportInitialized = false; };
            ExportDocumentVM = new ViewVMBase<ExportDocumentViewModel> { ViewModel = export };
            CurrentVM = ExportDocumentVM;
            IsExportInitialized = true;
        }
        void ClearFilesFolders()
        {
            AllFolders = new List<Folder>();
            Folders = new ObservableCollection<Folder>();
            // The cache holds null, not an empty list, after clearing.
            Cache.SetValue(Constants.Cache.SelectedFiles, null);
            SelectedFolder = null;
            IsFolderLoaded = false;
        }
        void OpenFolderExecute()
        {
            if (!IsFolderSelected) { return; }
            // For a file node this opens the folder that holds it.
            Process.Start(SelectedFolder.IsFolder ? SelectedFolder.Path : Path.GetDirectoryName(SelectedFolder.Path));
        }
        void CompactViewExecute()
        {
            IsCompactView = !IsCompactView;
        }
        void OpenBuyNowLink()
        {
            // Opens the purchase link constant with the shell's default handler.
            Process.Start(Constants.Language.url_4n6.DorveviaDotCom);
        }
    }
}
