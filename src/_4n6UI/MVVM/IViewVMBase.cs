using System;
using System.Windows;
using System.Windows.Controls;

namespace _4n6UI.MVVM
{
    /// <summary>
    /// A ViewVMBase with a ViewType, ViewDisplay, Tag, ViewModel, View and TabIndex.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IViewVMBase<T>
    {
        /// <summary>
        /// The type of the user control
        /// </summary>
        Type ViewType
        {
            // Nothing here ties this to the actual type of View; implementers must keep the two
            // consistent.
            get;
            set;
        }
        /// <summary>
        /// The Header/Display of the user control
        /// </summary>
        string ViewDisplay
        {
            get;
            set;
        }

        /// <summary>
        /// The Tag
        /// </summary>
        object Tag
        {
            get;
            set;
        }

        /// <summary>
        /// The View Model
        /// </summary>
        T ViewModel
        {
            // T has no constraint, so ViewModel may be a value type that can never be null.
            get;
            set;
        }

        /// <summary>
        /// The user control
        /// </summary>
        UserControl View
        {
            get;
            set;
        }

        /// <summary>
        /// The current Tab Index in the list of tabbed items
        /// </summary>
        int TabIndex
        {
            // No range is enforced here; any int is accepted.
            get;
            set;
        }
    }
}
