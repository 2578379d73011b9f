using System.Linq;

namespace App
{
    public sealed partial class Folder
    {
        public bool IsFolder
        {
            get { return this.FolderType == FolderKind.Folder; }
        }

        /// <summary>
        /// A plain flag; ItemQueries leaves marked entries out.
        /// </summary>
        public bool IsMarkedForDeletion { get; set; }

        /// <summary>
        /// The tri-state check of the tree. A true or false value is pushed down to every
        /// sub-folder when updateChildren is set; when updateParent is set the parent takes the
        /// state its children share, or null when they differ. Each changed node notifies.
        /// </summary>
        public void SetProperty(bool? value, bool updateChildren, bool updateParent)
        {
            if (this.isChecked == value)
                return;
            this.isChecked = value;
            if (updateChildren && value.HasValue)
            {
                foreach (Folder child in this.SubFolders)
                    child.SetProperty(value, true, false);
            }
            if (updateParent && this.parent != null)
            {
                bool? common = this.parent.SubFolders.All(x => x.IsChecked == value) ? value : null;
                this.parent.SetProperty(common, false, true);
            }
            this.NotifyPropertyChanged(nameof(IsChecked));
        }

        /// <summary>
        /// The names from the root down to this folder, joined as a path.
        /// </summary>
        public string GetInternalPath()
        {
            return this.parent == null ? this.Name : System.IO.Path.Combine(this.parent.GetInternalPath(), this.Name);
        }
    }
}
