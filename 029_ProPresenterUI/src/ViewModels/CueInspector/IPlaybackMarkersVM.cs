/*
 * Manages the playback markers of the active media cue. It holds a single selection and a
 * multi-selection, the colour and name used for markers, and clipboard-style copy, cut, paste,
 * duplicate and delete commands. Markers can also be moved to the playhead and the playhead to a
 * marker. Action dialogs are raised as events for the view to place and show.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.DO.Triggering;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.UI.CueInspector;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.ViewModels.CueInspector;

public interface IPlaybackMarkersVM : INotifyPropertyChanged
{
    #region Public Properties

    public MediaCue? ActiveMediaCue { get; set; }

    /// <summary>
    /// A change-notifying enumerable of marker item view models, read-only so callers cannot
    /// replace the list.
    /// </summary>
    public INotifyEnumerableChanged<IPlaybackMarkerItemVM> PlaybackMarkers { get; }

    /// <summary>
    /// A single nullable selection kept beside the observable multi-selection below.
    /// </summary>
    public IPlaybackMarkerItemVM? SelectedPlaybackMarker { get; set; }

    public ObservableCollection<IPlaybackMarkerItemVM> SelectedPlaybackMarkers { get; }

    public IActionsMenuVM ActionsMenuVM { get; }

    public Color MarkerColor { get; set; }

    public string MarkerName { get; set; }

    /// <summary>
    /// Nullable element used as the anchor for the marker context menu.
    /// </summary>
    public FrameworkElement? ContextMenuTarget { get; set; }

    #endregion

    #region Commands

    public ICommand AddMarkerCommand { get; }

    public ICommand MoveToPlayheadCommand { get; }

    public ICommand CopyCommand { get; }

    public ICommand CutCommand { get; }

    public ICommand PasteCommand { get; }

    public ICommand DuplicateCommand { get; }

    public ICommand DeleteCommand { get; }

    public ICommand<IPlaybackMarkerItemVM> SelectMarkerCommand { get; }

    public ICommand<IPlaybackMarkerItemVM> MovePlayheadToMarkerCommand { get; }

    /// <summary>
    /// Takes a nullable TimeSlice, so a context-menu position can be given without a time.
    /// </summary>
    public ICommand<TimeSlice?> SetContextMenuPositionCommand { get; }

    public ICommand<PlaybackMarkerDropParameter> DropActionCommand { get; }

    public ICommand<FrameworkElement> UpdateDialogPlacementCommand { get; }

    #endregion

    #region Events
    /// <summary>
    /// Carries the anchor element, the action and its repository, and a sequence of other
    /// repositories, for the view to open an action editor.
    /// </summary>
    public event Action<FrameworkElement, IAction, IActionRepository, IEnumerable<IActionRepository>>? ShowActionDialog;
    public event Action<FrameworkElement>? UpdateDialogPlacement;

    #endregion
}
