/*
 * Contract for the set of prop groups. It holds the active and selected group, collection id,
 * transition, list or grid view, popup state, output controller, auto-clear menu values, and the
 * observable group list with its drag-drop source. Commands add, duplicate and delete groups or
 * request editing, and events report edit requests and undo stack changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Transitions;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.UI.Commands;

namespace ProPresenter.UI.ViewModels.Props
{
    /// <summary>
    /// Interface for the view model that manages the collection of prop groups.
    /// </summary>
    public interface IPropGroupCollectionVM
    {
        #region Properties

        IPropGroupVM ActiveGroup { get; set; }

        IPropGroupVM SelectedGroup { get; set; }

        Guid CollectionId { get; }

        TransitionParameters SelectedTransition { get; set; }

        PanelViewType ListOrGrid { get; set; }

        bool IsCollectionPopupOpen { get; set; }

        ssAPIOutput OutputController { get; }

        IEnumerable<double> AutoClearMenuData { get; }

        INotifyEnumerableChanged<IPropGroupVM> PropGroups { get; }

        IDragDropNotifyEnumerableChanged<IPropGroupVM> DragSource { get; }

        #endregion

        #region Commands

        ICommand GotFocusCommand { get; }

        Pro.UI.Components.ICommand<ShowSource> EditPropsCommand { get; }

        ICommand CloseCollectionPopupCommand { get; }

        ICommand DuplicateGroupCommand { get; }

        ICommand DeleteGroupCommand { get; }

        ICommand AddGroupCommand { get; }

        #endregion

        #region Events

        /// <summary>
        /// Carries the same group and cue pair that OnEditProps takes as arguments.
        /// </summary>
        event Action<IPropGroupVM, IPropCueVM> EditProps;

        event Action<UndoStack> StackChanged;

        #endregion

        #region Methods

        void OnEditProps( IPropGroupVM groupVM, IPropCueVM cueVM );

        #endregion
    }
}
