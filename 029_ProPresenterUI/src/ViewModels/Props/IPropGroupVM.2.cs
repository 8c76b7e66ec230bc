/*
 * Declares the view model for a named group of prop cues that bindings watch through
 * property-change notification. It exposes the cue list with a drag-drop source, selected and
 * active cue sets, and a single mode with its toggle. Its commands add, remove, edit and toggle
 * cues, copy, cut, paste and duplicate them, move them between groups and set auto-clear times.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.UI.Components;
using System.Windows.Input;
using ProPresenter.UI.Props;

namespace ProPresenter.UI.ViewModels.Props;

public interface IPropGroupVM : INotifyPropertyChanged
{
    ObservableCollection<IPropCueVM> SelectedCues { get; }
    ObservableCollection<IPropCueVM> ActiveCues { get; }

    string Name { get; set; }

    bool SingleMode { get; set; }

    string FilterText { get; set; }

    INotifyEnumerableChanged<IPropCueVM> PropCues { get; }

    IDragDropNotifyEnumerableChanged<IPropCueVM> DragDropSource { get; }

    ICommand AddPropCommand { get; }

    ICommand<IEnumerable<IPropCueVM>> AddPropsCommand { get; }

    ICommand<IPropCueVM> RemovePropCommand { get; }

    ICommand<IEnumerable<IPropCueVM>> RemovePropsCommand { get; }

    ICommand<IPropCueVM> EditPropsCommand { get; }

    ICommand<IPropCueVM> TogglePropCommand { get; }

    ICommand ToggleSingleModeCommand { get; }

    ICommand CopyCommand { get; }

    ICommand CutCommand { get; }

    ICommand PasteCommand { get; }

    ICommand DuplicateCommand { get; }

    ICommand DeleteCommand { get; }

    ICommand<IPropGroupVM> AddPropToGroupCommand { get; }

    ICommand<IPropGroupVM> MoveToGroupCommand { get; }

    ICommand<double> SetAutoClearCommand { get; }

    ICommand PopupAutoClearCustomCommand { get; }

    IPropCueVM SelectedCue { get; set; }

    ICommand<PropsDropParameter> DropActionCommand { get; }

    /// <summary>
    /// Hands subscribers the one cue just added rather than a collection change.
    /// </summary>
    event Action<IPropCueVM> NewItemAdded;
}
