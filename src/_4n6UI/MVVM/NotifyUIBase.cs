using System.ComponentModel;

namespace _4n6UI.MVVM
{
    /// <summary>
    /// Base for view models and rows that tell bound views when a property changes.
    /// </summary>
    public class NotifyUIBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
