/*
 * Declares the view model for one macro group. It wraps a MacroGroup, belongs to an
 * IMacroGroupCollectionVM parent, and keeps a list of macro items that supports drag and drop,
 * alongside a filtered list driven by FilterText. Selection is tracked as an active macro, a
 * selected macro and a multi-selection collection. Commands cover the clipboard, adding, deleting,
 * triggering, startup, icons and drops. Action editing is handed to the view through
 * ShowActionDialog and UpdateDialogPlacement, which carry a FrameworkElement for placement.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.UI.Components;

using ProPresenter.DO.Actions;
using ProPresenter.DO.MacroGroups;
using ProPresenter.UI.Macros;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.ViewModels.Macros;

public interface IMacroGroupVM
{
	/*******************************************/
	/*                Properties               */
	/*******************************************/
	MacroGroup MacroGroup { get; }
	IMacroGroupCollectionVM Parent { get; }
	FrameworkElement? ContextMenuTarget { get; set; }
	IActionsMenuVM ActionsMenuVM { get; }
	/// <summary>
	/// SourceMacros supports drag and drop, while FilteredMacros only notifies of changes.
	/// </summary>
	IDragDropNotifyEnumerableChanged<IMacroItemVM> SourceMacros { get; }
	INotifyEnumerableChanged<IMacroItemVM> FilteredMacros { get; }
	IMacroItemVM? ActiveMacro { get; set; }
	IMacroItemVM? SelectedMacro { get; set; }
	ObservableCollection<IMacroItemVM> SelectedMacros { get; }
	string FilterText { get; set; }
	string Name { get; set; }

	/// <summary>
	/// This is used so <see cref="AddMacroCommand"/> knows to rename the newly created Macro.
	/// </summary>
	bool RenameNextItem { get; set; }
	/// <summary>
	/// This property has no setter in this contract; TriggerOnStartupCommand and the
	/// InvokeTriggerOnStartup event are the related members.
	/// </summary>
	bool TriggerOnStartup { get; }

	/*******************************************/
	/*                 Commands                */
	/*******************************************/
	ICommand AddMacroCommand { get; }
	ICommand CopyCommand { get; }
	ICommand CutCommand { get; }
	ICommand PasteCommand { get; }
	ICommand DuplicateCommand { get; }
	ICommand DeleteCommand { get; }
	ICommand<IMacroItemVM> TriggerMacroCommand { get; }
	ICommand<MacroDropParameter> DropActionCommand { get; }

	/// <summary>
	/// Parameter is the sender used for view placement calculations.
	/// </summary>
	ICommand<FrameworkElement> UpdateDialogPlacementCommand { get; }
	ICommand TriggerOnStartupCommand { get; }
	ICommand MoveMacroGroupCommand { get; }
	ICommand AddMacroToGroupCommand { get; }
	/// <summary>
	/// Both commands take the affected macro items as a sequence, so a whole multi-selection can be
	/// passed in one call.
	/// </summary>
	ICommand<IEnumerable<IMacroItemVM>> RemoveMacrosCommand { get; }
	ICommand<IEnumerable<IMacroItemVM>> AddMacrosCommand { get; }
	ICommand<ImageType> SelectIconCommand { get; }
	ICommand ChangeIconCommand { get; }

	/*******************************************/
	/*                  Events                 */
	/*******************************************/
	event Action<FrameworkElement, IAction?, IActionRepository, IEnumerable<IActionRepository>>? ShowActionDialog;

	/// <summary>
	/// Parameter is the sender used for view placement calculations.
	/// </summary>
	event Action<FrameworkElement>? UpdateDialogPlacement;
	event Action? InvokeTriggerOnStartup;
	event Action<IMacroItemVM>? NewMacroAdded;
}
