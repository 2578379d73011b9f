using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace App
{
    public sealed partial class FileSearchViewModel
    {
        Folder localFile;
        /// <summary>
        /// The folder the main window hands over; its documents become the searched list.
        /// </summary>
        public Folder LocalFile
        {
            get => localFile;
            set
            {
                if (localFile == value) return;
                localFile = value;
                OnPropertyChanged("LocalFile");
                OnPropertyChanged("IsFolder");
                FilesToFilter = new ObservableCollection<PathEntry>(value?.FileItems ?? new List<PathEntry>());
                Search();
            }
        }

        /// <summary>
        /// Files gets the entries whose name holds SearchText, case ignored; an empty text keeps
        /// them all.
        /// </summary>
        public void Search()
        {
            IsSearchCount = SearchText.Length > 0;
            if (FilesToFilter == null) return;
            Files = new ObservableCollection<PathEntry>(FilesToFilter.Where(x => x.Name.IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0));
        }

        public void OpenFile()
        {
            if (SelectedFile == null) return;
            Process.Start(SelectedFile.Path);
        }

        public void OpenFolder()
        {
            if (SelectedFile == null) return;
            Process.Start(Path.GetDirectoryName(SelectedFile.Path));
        }

        /// <summary>
        /// Copies the selected file into the output folder, over a file of the same name.
        /// </summary>
        public void ExtractFile()
        {
            if (SelectedFile == null) return;
            File.Copy(SelectedFile.Path, Path.Combine(AppSettings.DefaultOutputFolder, SelectedFile.FileName), true);
        }
    }
}
