using System;
using System.Windows.Controls;

namespace _4n6UI.MVVM
{
    /// <summary>
    /// Holds a view model with the view that shows it.
    /// </summary>
    public class ViewVMBase<T> : IViewVMBase<T>
    {
        public Type ViewType { get; set; }

        public string ViewDisplay { get; set; }

        public object Tag { get; set; }

        public T ViewModel { get; set; }

        public UserControl View { get; set; }

        public int TabIndex { get; set; }
    }
}
