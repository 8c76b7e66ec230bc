using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.UI.Components;
using ProPresenter.DO.InputActionMap;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// View model for the keyboard shortcut editor with its filters and editing.
    /// </summary>
    public interface IKeyMappingVM : INotifyPropertyChanged
    {
        /// <summary>
        /// The type of list currently being displayed.
        /// </summary>
        FilterType FilterType { get; }

        /// <summary>
        /// A previously declared bool used for filtering.
        /// </summary>
        bool FilterCustomized { get; set; }

        /// <summary>
        /// A previously declared bool used for filtering.
        /// </summary>
        bool FilterConflicts { get; set; }

        /// <summary>
        /// A previously declared string used for filtering.
        /// </summary>
        string FilterText { get; set; }

        /// <summary>
        /// A list of input action groups and actions for display in the main list view.
        /// </summary>
        INotifyEnumerableChanged<IInputActionGroupVM> InputActionGroups { get; }

        /// <summary>
        /// The currently selected command for editing.
        /// </summary>
        IInputActionItemVM SelectedItem { get; set; }

        /// <summary>
        /// Button text for the conflicts filter, which may show how many conflicts there are.
        /// </summary>
        string ConflictButtonContent { get; }

        /// <summary>
        /// The set list type command used to display different GUI elements depending on list type.
        /// </summary>
        ICommand<FilterType> SetFilterTypeCommand { get; }

        /// <summary>
        /// Clears all customizations the user has made, doesn't save until closed out.
        /// </summary>
        ICommand ResetAllCommand { get; }
    }
}
