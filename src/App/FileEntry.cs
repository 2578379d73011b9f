/*
 * Represents one listed file with a name, a path, processing, selection, expansion and visibility
 * flags, and an arbitrary tag. Each setter stores the value and raises a change notification
 * through the NotifyUIBase base class only when the value actually changes. FileDetail, FileName,
 * FileNameOnly and FileExtension are recomputed from Path on every read. Visibility starts from a
 * configured integer rather than from false.
 */
using System;
using System.IO;

namespace App
{
    public class FileEntry : _4n6UI.MVVM.NotifyUIBase
    {
        private string name; 
        private string path; 
        private bool isProcessing; 
        private bool isSelected; 
        private bool isExpanded; 
        private bool isVisible; 
        private object tag; 
/// <summary>
/// isVisible is true when the configured integer is non-zero and false when it is zero. The other
/// flags stay false and the strings and tag stay null.
/// </summary>
public FileEntry()
{
isVisible = ConfigData.GetInt(1884) != 0;
}

        public string Name
        {
            get
            {
                return this.name; 
            }
            set
            {
                // The comparison mode is read from configuration and cast to StringComparison on
                // every set. If old and new compare equal under that mode, nothing is stored or
                // raised, so a change the mode ignores (such as case under a case-insensitive
                // mode) keeps the old spelling.
                if (string.Equals(this.name, value, (StringComparison)ConfigData.GetInt(1876)))
                {
                    return;
                }
                this.name = value; 
                this.NotifyPropertyChanged(Strings.Get(6891));
            }
        }
        public string Path
        {
            get
            {
                return this.path; 
            }
            set
            {
                // Uses the same equality short-circuit as Name, but with its own configured
                // comparison mode.
                if (string.Equals(this.path, value, (StringComparison)ConfigData.GetInt(1880)))
                {
                    return;
                }
                this.path = value; 
                // One path change raises five notifications, each named by a Strings.Get lookup,
                // in this order.
                this.NotifyPropertyChanged(Strings.Get(6900));
                this.NotifyPropertyChanged(Strings.Get(6921));
                this.NotifyPropertyChanged(Strings.Get(6938));
                this.NotifyPropertyChanged(Strings.Get(6963));
                this.NotifyPropertyChanged(Strings.Get(6990));
            }
        }
        public bool IsProcessing
        {
            get
            {
                return this.isProcessing; 
            }
            set
            {
                // An unchanged flag returns early, so listeners are not notified for repeated
                // assignments.
                if (this.isProcessing == value)
                {
                    return;
                }
                this.isProcessing = value; 
                this.NotifyPropertyChanged(Strings.Get(6999));
            }
        }
        public bool IsSelected
        {
            get
            {
                return this.isSelected; 
            }
            set
            {
                if (this.isSelected == value)
                {
                    return;
                }
                this.isSelected = value; 
                this.NotifyPropertyChanged(Strings.Get(7024));
            }
        }
        public bool IsExpanded
        {
            get
            {
                return this.isExpanded; 
            }
            set
            {
                if (this.isExpanded == value)
                {
                    return;
                }
                this.isExpanded = value; 
                this.NotifyPropertyChanged(Strings.Get(7045));
            }
        }
        public bool IsVisible
        {
            get
            {
                return this.isVisible; 
            }
            set
            {
                if (this.isVisible == value)
                {
                    return;
                }
                this.isVisible = value; 
                this.NotifyPropertyChanged(Strings.Get(7066));
            }
        }
        public object Tag
        {
            get
            {
                return this.tag; 
            }
            set
            {
                // This is reference equality, not Equals: a different object that compares equal
                // still replaces the tag and raises the notification, while reassigning the same
                // instance does nothing.
                if (object.ReferenceEquals(this.tag, value))
                {
                    return;
                }
                this.tag = value; 
                this.NotifyPropertyChanged(Strings.Get(7085));
            }
        }
        public FileInfo FileDetail
        {
            get
            {
                // A new FileInfo is built on each read. Its constructor throws for a null or empty
                // Path, so reading this before Path is set fails.
                return new FileInfo(this.Path);
            }
        }
        public string FileName
        {
            get
            {
                // This is the last path segment including its extension; for example,
                // C:\docs\report.pdf gives report.pdf.
                return new FileInfo(this.Path).Name; 
            }
        }
        public string FileNameOnly
        {
            get
            {
                // For C:\docs\report.pdf, GetFileNameWithoutExtension gives report and
                // GetExtension gives .pdf; both return null for a null Path instead of throwing.
                return System.IO.Path.GetFileNameWithoutExtension(this.Path);
            }
        }
        public string FileExtension
        {
            get
            {
                return System.IO.Path.GetExtension(this.Path);
            }
        }

    }
} 
