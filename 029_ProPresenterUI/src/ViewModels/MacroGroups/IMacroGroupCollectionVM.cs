/*
 * Defines the macro-group panel. It has a changing set of IMacroGroupVM entries with a settable
 * selection, a list-or-grid layout choice, a collection popup that can be opened and closed, and a
 * RenameNextItem flag. Add, delete, duplicate, got-focus and close-popup commands act on the
 * panel. Three events go outward: StackChanged passes an UndoStack, ShowActionDialog passes a
 * FrameworkElement with an action, its repository and a set of repositories, and
 * UpdateDialogPlacement passes a FrameworkElement. TriggerStartupMacro is a plain method call
 * rather than a command.
 */
namespace ProPresenter.UI.ViewModels.MacroGroups
{
    using Pro.Common.Collections;
    using DO;
    using DO.Actions;
    using Pro.DO.Triggering;
    using Pro.Common.Components.Reversibility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// MacroGroups is exposed as INotifyEnumerableChanged with no setter, so callers can observe
    /// the groups, but the contract's only members for changing them are the commands.
    /// IsCollectionPopupOpen is settable directly, separate from CloseCollectionPopupCommand.
    /// </summary>
    public interface IMacroGroupCollectionVM : INotifyPropertyChanged
    {
        /// <inheritdoc cref="MacroGroupCollectionVM.IsCollectionPopupOpen"/>
        bool IsCollectionPopupOpen { get; set; }

        /// <inheritdoc cref="MacroGroupCollectionVM.ListOrGrid"/>
        PanelViewType ListOrGrid { get; set; }

        /// <inheritdoc cref="MacroGroupCollectionVM.MacroGroups"/>
        INotifyEnumerableChanged<IMacroGroupVM> MacroGroups { get; }

        /// <inheritdoc cref="MacroGroupCollectionVM.SelectedMacroGroup"/>
        IMacroGroupVM SelectedMacroGroup { get; set; }

        /// <inheritdoc cref="MacroGroupCollectionVM.RenameNextItem"/>
        bool RenameNextItem { get; set; }

        /// <inheritdoc cref="MacroGroupCollectionVM.AddMacroGroupCommand"/>
        ICommand AddMacroGroupCommand { get; }

        /// <inheritdoc cref="MacroGroupCollectionVM.DeleteMacroGroupCommand"/>
        ICommand DeleteMacroGroupCommand { get; }

        /// <inheritdoc cref="MacroGroupCollectionVM.DuplicateMacroGroupCommand"/>
        ICommand DuplicateMacroGroupCommand { get; }

        /// <inheritdoc cref="MacroGroupCollectionVM.GotFocusCommand"/>
        ICommand GotFocusCommand { get; }

        /// <inheritdoc cref="MacroGroupCollectionVM.CloseCollectionPopupCommand"/>
        ICommand CloseCollectionPopupCommand { get; }

        /// <inheritdoc cref="MacroGroupCollectionVM.StackChanged"/>
        event Action<UndoStack> StackChanged;

        /// <inheritdoc cref="MacroGroupCollectionVM.ShowActionDialog"/>
        event Action<FrameworkElement, IAction, IActionRepository, IEnumerable<IActionRepository>> ShowActionDialog;

        /// <inheritdoc cref="MacroGroupCollectionVM.UpdateDialogPlacement"/>
        event Action<FrameworkElement> UpdateDialogPlacement;

        /// <inheritdoc cref="MacroGroupCollectionVM.TriggerStartupMacro"/>
        void TriggerStartupMacro();
    }
}
