/*
 * Declares the key mapping window's root view model. The filter type is read-only here and is set
 * through SetFilterTypeCommand, beside the customized, conflict and text filters. It also exposes
 * the input action group tree, the selected item, a conflict button caption, and a command that
 * resets all mappings.
 */
using System.ComponentModel;
using System.Windows.Input;

using Pro.Common.Collections;
using Pro.UI.Components;

using DO = ProPresenter.DO;

namespace ProPresenter.UI.ViewModels.KeyMapping;

public interface IKeyMappingVM : INotifyPropertyChanged
{
	/*******************************************/
	/*                Properties               */
	/*******************************************/
	#region Properties
	DO.InputActionMap.FilterType FilterType { get; }
	bool FilterCustomized { get; set; }
	bool FilterConflicts { get; set; }
	string FilterText { get; set; }
	INotifyEnumerableChanged<IInputActionGroupVM> InputActionGroups { get; }
	IInputActionItemVM SelectedItem { get; set; }
	string ConflictButtonContent { get; }
	#endregion Properties

	/*******************************************/
	/*                  Commands               */
	/*******************************************/
	ICommand<DO.InputActionMap.FilterType> SetFilterTypeCommand { get; }
	ICommand ResetAllCommand { get; }
}
