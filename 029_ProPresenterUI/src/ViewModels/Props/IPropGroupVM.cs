/*
 * Contract for one prop group and its cues. It holds a name, single-mode flag and filter text, the
 * observable cue list with a drag-drop source, selected and active cue collections, and a selected
 * cue. Commands add, remove, edit and toggle cues, handle the clipboard, duplicate, delete, move
 * or add cues to another group, set auto-clear and handle drops. NewItemAdded reports a cue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using ProPresenter.UI.Props;

namespace ProPresenter.UI.ViewModels.Props
{
    /// <summary>
    /// Interface for a prop group view model that holds a set of prop cues.
    /// </summary>
    public interface IPropGroupVM : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Exposed as ObservableCollection, so holders of this contract can add and remove cues
        /// here directly, not only through commands.
        /// </summary>
        ObservableCollection<IPropCueVM> SelectedCues { get; }

        ObservableCollection<IPropCueVM> ActiveCues { get; }

        string Name { get; set; }

        bool SingleMode { get; set; }

        string FilterText { get; set; }

        INotifyEnumerableChanged<IPropCueVM> PropCues { get; }

        IDragDropNotifyEnumerableChanged<IPropCueVM> DragDropSource { get; }

        IPropCueVM SelectedCue { get; set; }

        #endregion

        #region Commands

        ICommand AddPropCommand { get; }

        Pro.UI.Components.ICommand<IEnumerable<IPropCueVM>> AddPropsCommand { get; }

        Pro.UI.Components.ICommand<IPropCueVM> RemovePropCommand { get; }

        Pro.UI.Components.ICommand<IEnumerable<IPropCueVM>> RemovePropsCommand { get; }

        Pro.UI.Components.ICommand<IPropCueVM> EditPropsCommand { get; }

        Pro.UI.Components.ICommand<IPropCueVM> TogglePropCommand { get; }

        ICommand ToggleSingleModeCommand { get; }

        ICommand CopyCommand { get; }

        ICommand CutCommand { get; }

        ICommand PasteCommand { get; }

        ICommand DuplicateCommand { get; }

        ICommand DeleteCommand { get; }

        Pro.UI.Components.ICommand<IPropGroupVM> AddPropToGroupCommand { get; }

        /// <summary>
        /// Like AddPropToGroupCommand, it takes the target group as its parameter, matching
        /// IPropCueVM.MoveToGroup.
        /// </summary>
        Pro.UI.Components.ICommand<IPropGroupVM> MoveToGroupCommand { get; }

        Pro.UI.Components.ICommand<double> SetAutoClearCommand { get; }

        ICommand PopupAutoClearCustomCommand { get; }

        Pro.UI.Components.ICommand<PropsDropParameter> DropActionCommand { get; }

        #endregion

        #region Events

        event Action<IPropCueVM> NewItemAdded;

        #endregion
    }
}
