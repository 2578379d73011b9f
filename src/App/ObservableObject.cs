using _4n6UI.MVVM;

namespace App
{
    /// <summary>
    /// Base of the view models: raises PropertyChanged under the name OnPropertyChanged.
    /// </summary>
    public class ObservableObject : NotifyUIBase
    {
        protected void OnPropertyChanged(string propertyName)
        {
            NotifyPropertyChanged(propertyName);
        }
    }
}
