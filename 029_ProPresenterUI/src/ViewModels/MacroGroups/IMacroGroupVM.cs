/*
 * Declares the contract for a view model over one macro group. It covers the wrapped MacroGroup
 * and its parent collection, the source and filtered macro lists, the active and selected macros,
 * and commands for the clipboard, triggering, moving, adding and removing macros, and icons. Its
 * events let a view open an action dialog, place that dialog, react when a macro is added, and
 * handle startup triggering.
 */
using Pro.Common.Collections;
using Pro.DO.Triggering;
using Pro.UI.Components;
using Pro.UI.Themes;
using ProPresenter.DO.Actions;
using ProPresenter.DO.MacroGroups;
using ProPresenter.UI.Macros;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.ViewModels.MacroGroups
{
	public interface IMacroGroupVM
	{
		MacroGroup MacroGroup { get; }
		IMacroGroupCollectionVM Parent { get; }

		FrameworkElement ContextMenuTarget { get; set; }
		IActionsMenuVM ActionsMenuVM { get; }

		/// <summary>
		/// Only SourceMacros uses the drag-drop notifying collection type; FilteredMacros is
		/// exposed as a plain change-notifying enumerable.
		/// </summary>
		IDragDropNotifyEnumerableChanged<IMacroItemVM> SourceMacros { get; }
		INotifyEnumerableChanged<IMacroItemVM> FilteredMacros { get; }

		IMacroItemVM ActiveMacro { get; set; }
		IMacroItemVM SelectedMacro { get; set; }
		ObservableCollection<IMacroItemVM> SelectedMacros { get; }

		string FilterText { get; set; }
		string Name { get; set; }

		bool RenameNextItem { get; set; }
		/// <summary>
		/// TriggerOnStartup has a getter only, so a view changes it through
		/// TriggerOnStartupCommand.
		/// </summary>
		bool TriggerOnStartup { get; }

		ICommand AddMacroCommand { get; }
		ICommand CopyCommand { get; }
		ICommand CutCommand { get; }
		ICommand PasteCommand { get; }
		ICommand DuplicateCommand { get; }
		ICommand DeleteCommand { get; }

		ICommand<IMacroItemVM> TriggerMacroCommand { get; }
		ICommand<MacroDropParameter> DropActionCommand { get; }
		ICommand<FrameworkElement> UpdateDialogPlacementCommand { get; }

		ICommand TriggerOnStartupCommand { get; }

		ICommand MoveMacroGroupCommand { get; }
		ICommand AddMacroToGroupCommand { get; }

		ICommand<IEnumerable<IMacroItemVM>> RemoveMacrosCommand { get; }
		ICommand<IEnumerable<IMacroItemVM>> AddMacrosCommand { get; }

		ICommand<ImageType> SelectIconCommand { get; }
		ICommand ChangeIconCommand { get; }

		/// <summary>
		/// ShowActionDialog passes the element to anchor the dialog on, the action, its repository
		/// and a set of further repositories.
		/// </summary>
		event Action<FrameworkElement, IAction, IActionRepository, IEnumerable<IActionRepository>> ShowActionDialog;
		event Action<FrameworkElement> UpdateDialogPlacement;
		event Action InvokeTriggerOnStartup;
		event Action<IMacroItemVM> NewMacroAdded;
	}
}
