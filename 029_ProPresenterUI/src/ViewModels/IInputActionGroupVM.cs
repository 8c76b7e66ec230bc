using System.ComponentModel;
using Pro.Common.Collections;
using Pro.UI.InputActions;
using ProPresenter.DO.InputActionMap;

namespace ProPresenter.UI.ViewModels
{
    public interface IInputActionGroupVM : INotifyPropertyChanged
    {
        /// <summary>
        /// When true, this group will be expanded in the list view.
        /// </summary>
        bool IsExpanded { get; set; }

        /// <summary>
        /// The label for this group to be displayed in the list view.
        /// </summary>
        string Label { get; }

        /// <summary>
        /// Input actions contained within this group.
        /// </summary>
        INotifyEnumerableChanged<IInputActionItemVM> InputActions { get; }

        /// <summary>
        /// The InputActions left after ApplyFilter; the view binds here, not to InputActions.
        /// </summary>
        INotifyEnumerableChanged<IInputActionItemVM> FilteredInputActions { get; }

        /// <summary>
        /// Child input actions groups contained within this group.
        /// </summary>
        INotifyEnumerableChanged<IInputActionGroupVM> Children { get; }

        /// <summary>
        /// The data group this view model wraps.
        /// </summary>
        InputActionGroupBase Group { get; }

        /// <summary>
        /// False when the last filter left no actions here, so the view can hide the group.
        /// </summary>
        bool HasFilteredActions { get; }

        /// <summary>
        /// Filters are combined; an empty filterText applies no text match.
        /// </summary>
        void ApplyFilter(FilterType filterType, bool filterCustomized, bool filterConflicts, string filterText);
    }
}
