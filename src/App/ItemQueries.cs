/*
 * Derives narrowed views of the folder selection held in the shared cache. ValidSelectedFiles
 * drops folders marked for deletion, and the other members filter or count those lists further,
 * building a new list on each call.
 */
using System.Collections.Generic;
using System.Linq;

namespace App
{
    public sealed class ItemQueries
    {
        public static List<Folder> SelectedFiles
        {
            get
            {
                // The as cast yields null when the cache holds nothing or something other than a
                // List<Folder>. The empty list returned then is not stored back, so adding to it
                // changes nothing.
                List<Folder> values = Cache.GetValue(Constants.Cache.SelectedFiles) as List<Folder>;

                if (values is null)
                {
                    return new List<Folder>(); // Empty list
                }
                else
                {
                    return values;
                }
            }
        }

        public static List<Folder> ValidSelectedFiles
        {
            get
            {
                return SelectedFiles.Where(x => x.IsMarkedForDeletion is false).ToList();
            }
        }

        public static List<Folder> LoadEnabledItems
        {
            get
            {
                return ValidSelectedFiles.Where(x => x.FileCount > 0).ToList();
            }
        }

        /// <summary>
        /// Every valid folder, sub-folders included, whose box is checked.
        /// </summary>
        public static List<Folder> LoadCheckedFolders()
        {
            return FolderTraversal.Flatten(ValidSelectedFiles).Where(x => x.IsChecked == true).ToList();
        }

        public static bool IsSingleSelection()
        {
            // Counts folders marked for deletion too, unlike ValidSelectedFiles.
            return SelectedFiles.Count == 1;
        }

        public static bool HasValidSelectedFiles
        {
            get { return ValidSelectedFiles.Any(); }
        }

        public static bool NeedsPageCount
        {
            // Passes the raw cached object, not a filtered list, to the helper.
            get { return Helpers.InterrogateHelper.NeedsPageCount(Cache.GetValue(Constants.Cache.SelectedFiles)); }
        }
    }
}
