/*
 * Extends the slide editor contract for props. It adds the selected prop group and prop, the list
 * of groups, a command that selects a group, and an event that carries the current undo stack.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide;
using ProPresenter.UI.LibraryView;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.Data;
using Pro.DO;
using Pro.DO.Transitions;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels
{
    public interface IPropsEditorVM : ISlideEditorVM, INotifyPropertyChanged
    {
        /// <summary>
        /// The selected group is settable directly and through SelectPropGroupCommand, so both
        /// routes should lead to the same state.
        /// </summary>
        IPropGroup SelectedPropGroup { get; set; }
        IPropCue SelectedProp { get; set; }
        IEnumerable<IPropGroup> Groups { get; }

        ICommand<IPropGroup> SelectPropGroupCommand { get; }

        /// <summary>
        /// Lets a host follow which undo stack is current as the editing context changes.
        /// </summary>
        event Action<UndoStack> StackChanged;
    }
}
