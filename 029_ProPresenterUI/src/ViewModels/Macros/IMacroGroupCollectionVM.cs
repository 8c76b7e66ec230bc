using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Triggering;

using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.MacroGroups;
using ProPresenter.UI.ViewModels.MediaLibrary;

namespace ProPresenter.UI.ViewModels.Macros;

/// <summary>
/// The macros panel: the list of macro groups, the group selection and the group-level commands.
/// </summary>
public interface IMacroGroupCollectionVM : INotifyPropertyChanged
{
	/*******************************************/
	/*                Properties               */
	/*******************************************/
	#region Properties
	/// <summary>
	/// This is used by the delete button and the popup to control whether the popup is open or not.
	/// </summary>
	bool IsCollectionPopupOpen { get; set; }

	/// <summary>
	/// Controls whether the items (<see cref="MacroGroups"/> and <see cref="IMacroGroupVM.FilteredMacros"/>) should
	/// be shown in list or grid.
	/// It doesn't feel right for this to be on Content Media, but the view switching is already present
	/// in that view and the VM, so it helps to acknowledge behaviours that are already present.
	/// </summary>
	PanelViewType ListOrGrid { get; set; }
	
	/// <summary>
	/// SelectedMacroGroup should be one of these groups or null.
	/// </summary>
	INotifyEnumerableChanged<IMacroGroupVM> MacroGroups { get; }
	IMacroGroupVM SelectedMacroGroup { get; set; }

	/// <summary>
	/// This is used so <see cref="AddMacroGroupCommand"/> knows to rename the newly created MacroGroup.
	/// </summary>
	bool RenameNextItem { get; set; }
	#endregion Properties
	
	/*******************************************/
	/*                 Commands                */
	/*******************************************/
	/// <summary>
	/// This creates a new macro group and triggers <see cref="RenameNextItem"/>.
	/// </summary>
	ICommand AddMacroGroupCommand { get; }
	/// <summary>
	/// Acts on SelectedMacroGroup; it goes through the confirmation popup controlled by
	/// IsCollectionPopupOpen.
	/// </summary>
	ICommand DeleteMacroGroupCommand { get; }
	/// <summary>
	/// Copies the selected group and its macros.
	/// </summary>
	ICommand DuplicateMacroGroupCommand { get; }
	/// <summary>
	/// Marks this panel as focused so shared edit commands reach it.
	/// </summary>
	ICommand GotFocusCommand { get; }
	/// <summary>
	/// Closes the popup by clearing IsCollectionPopupOpen.
	/// </summary>
	ICommand CloseCollectionPopupCommand { get; }

	/*******************************************/
	/*                  Events                 */
	/*******************************************/
	event Action<UndoStack> StackChanged;
	/// <summary>
	/// Asks the view to open the action editor: the element to place it next to, the action being
	/// edited or null for a new one, the target repository and the other repositories.
	/// </summary>
	event Action<FrameworkElement, IAction?, IActionRepository, IEnumerable<IActionRepository>>? ShowActionDialog;

	/// <summary>
	/// Parameter is the sender used for view placement calculations.
	/// </summary>
	event Action<FrameworkElement>? UpdateDialogPlacement;

	/*******************************************/
	/*                  Methods                */
	/*******************************************/
	void TriggerStartupMacro();
}
