/*
 * Declares a node in the key mapping tree: a labelled, expandable group wrapping an
 * InputActionGroupBase that holds its own input action items, nested child groups and a filtered
 * view of its items. ApplyFilter takes a filter type, customized and conflict flags, and text.
 */
using System.ComponentModel;

using Pro.Common.Collections;
using Pro.UI.InputActions;

namespace ProPresenter.UI.ViewModels.KeyMapping;

public interface IInputActionGroupVM : INotifyPropertyChanged
{
	/*******************************************/
	/*                Properties               */
	/*******************************************/
	#region Properties
	bool IsExpanded { get; set; }
	string Label { get; }
	INotifyEnumerableChanged<IInputActionItemVM> InputActions { get; }
	INotifyEnumerableChanged<IInputActionItemVM> FilteredInputActions { get; }
	INotifyEnumerableChanged<IInputActionGroupVM> Children { get; }
	InputActionGroupBase Group { get; }
	bool HasFilteredActions { get; }
	#endregion Properties

	/*******************************************/
	/*                  Methods                */
	/*******************************************/
	void ApplyFilter(ProPresenter.DO.InputActionMap.FilterType filterType, bool filterCustomized, bool filterConflicts, string filterText);
}
