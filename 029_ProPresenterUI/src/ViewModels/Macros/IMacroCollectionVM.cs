/*
 * Describes the bindable surface of a macro list: a change-notifying collection of macro items
 * with active, selected and multi-selection state, clipboard, duplicate and delete commands,
 * drag-and-drop of actions and a startup trigger. Three events pass an undo stack, an
 * action-dialog request or a dialog placement request out to whoever subscribes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Triggering;
using Pro.UI.Components;

using ProPresenter.DO.Actions;
using ProPresenter.UI.Macros;
using ProPresenter.UI.ViewModels.MacroGroups;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.ViewModels.Macros
{
	public interface IMacroCollectionVM : INotifyPropertyChanged
	{
		event Action<UndoStack> StackChanged;
		/// <summary>
		/// Carries an anchor element, an action, one repository and a sequence of repositories for
		/// the dialog to show.
		/// </summary>
		event Action<FrameworkElement, IAction, IActionRepository, IEnumerable<IActionRepository>> ShowActionDialog;
		event Action<FrameworkElement> UpdateDialogPlacement;

		FrameworkElement ContextMenuTarget { get; set; }
		IActionsMenuVM ActionsMenuVM { get; }

		INotifyEnumerableChanged<IMacroItemVM> Macros { get; }
		IMacroItemVM ActiveMacro { get; set; }
		IMacroItemVM SelectedMacro { get; set; }
		ObservableCollection<IMacroItemVM> SelectedMacros { get; }

		bool RenameNextItem { get; set; }

		Color MacroColor { get; set; }
		bool TriggerOnStartup { get; }

		ICommand AddMacroCommand { get; }

		ICommand CopyCommand { get; }
		ICommand CutCommand { get; }
		ICommand PasteCommand { get; }

		ICommand DuplicateMacroCommand { get; }
		ICommand DeleteMacroCommand { get; }
		ICommand GotFocusCommand { get; }

		/// <summary>
		/// Typed commands take the item or drop parameter to act on as their argument.
		/// </summary>
		ICommand<IMacroItemVM> TriggerMacroCommand { get; }
		ICommand<MacroDropParameter> DropActionCommand { get; }
		ICommand<FrameworkElement> UpdateDialogPlacementCommand { get; }
		ICommand TriggerOnStartupCommand { get; }

		void TriggerStartupMacro();
	}
}
