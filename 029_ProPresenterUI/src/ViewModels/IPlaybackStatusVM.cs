/*
 * Describes the playback status of the triggered media for a transport view. It offers current and
 * remaining time both as TimeSlice values and as display strings, the neighbouring marker times
 * and colours, auto-advance and step-position data, and commands for play, pause, scrubbing, jumps
 * and marker editing. Through INotifyPropertyChanged views track the changing values, while the
 * events carry undo-stack changes and action-dialog requests back to the hosting view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using ProPresenter.UI.ViewModels.CueInspector;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Data;
using Pro.DO;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.UI.Components;
using Action = System.Action;

namespace ProPresenter.UI.ViewModels
{
    public interface IPlaybackStatusVM : INotifyPropertyChanged
    {
        bool IsEnabled { get; }
        /// <summary>
        /// Only CurrentTime is settable. RemainingTime, Duration and the string forms are read-only
        /// values the implementer derives and must re-notify when the time moves.
        /// </summary>
        TimeSlice CurrentTime { get; set; }
        string CurrentTimeStr { get; }
        string PreviousMarkerTimeStr { get; }
        Color PreviousMarkerColor { get; }
        TimeSlice RemainingTime { get; }
        string RemainingTimeStr { get; }
        string NextMarkerTimeStr { get; }
        Color NextMarkerColor { get; }
        /// <summary>
        /// Raised with the undo stack that now applies, so a host can rebind its undo and redo
        /// handling.
        /// </summary>
        event Action<UndoStack> StackChanged;
        TimeSlice Duration { get; }
        MediaStatus PlaybackStatus { get; }
        MediaBase TriggeredMedia { get; }
        string MediaName { get; }

        /// <summary>
        /// The marker list notifies its own changes, so views update when markers are added or
        /// removed without re-reading the property.
        /// </summary>
        INotifyEnumerableChanged<IPlaybackMarkerItemVM> PlaybackMarkers { get; }

        bool WillAutoAdvance { get; }
        double AutoAdvanceProgress { get; }
        double StepForwardPosition { get; }
        IEnumerable<double> StepPositionIntervals { get; }

        IActionsMenuVM ActionsMenuVM { get; }

        /// <summary>
        /// Carries the anchor element, the action, its repository and the candidate repositories,
        /// so the subscriber has everything it needs to open the dialog.
        /// </summary>
        event Action<FrameworkElement, IAction, IActionRepository, IEnumerable<IActionRepository>> ShowActionDialog;

        FrameworkElement ContextMenuTarget { get; set; }
        Color SelectedMarkerColor { get; set; }
        string SelectedMarkerName { get; set; }

        ICommand<IPlaybackMarkerItemVM> SelectMarkerCommand { get; }
        /// <summary>
        /// The parameter is a nullable TimeSlice, so null is a valid argument and implementations
        /// must handle it.
        /// </summary>
        ICommand<TimeSlice?> SetContextMenuPositionCommand { get; }
        ICommand MoveToPlayheadCommand { get; }
        ICommand GotoPositionCommand { get; }
        ICommand PlayCommand { get; }
        ICommand PauseCommand { get; }
        /// <summary>
        /// Scrubbing is split into begin, update and end commands, each given a TimeSlice. The
        /// interface itself cannot enforce that a view calls them in that order.
        /// </summary>
        ICommand<TimeSlice> BeginScrubCommand { get; }
        ICommand<TimeSlice> ScrubCommand { get; }
        ICommand<TimeSlice> EndScrubCommand { get; }
        ICommand JumpBack15SecondsCommand { get; }
        ICommand JumpForward15SecondsCommand { get; }
        /// <summary>
        /// This takes a double, which lines up with StepForwardPosition and the doubles in
        /// StepPositionIntervals.
        /// </summary>
        ICommand<double> SetStepForwardPositionCommand { get; }

        ICommand<IPlaybackMarkerItemVM> JumpToPlaybackMarkerCommand { get; }
        ICommand AddPlaybackMarkerCommand { get; }
        ICommand OpenPlaybackMarkersCommand { get; }
        
        ICommand CopyMarkersCommand { get; }
        ICommand CutMarkersCommand { get; }
        ICommand PasteMarkersCommand { get; }
        ICommand DuplicateMarkersCommand { get; }
        ICommand DeleteMarkersCommand { get; }
        
        ICommand GotFocusCommand { get; }
    }
}
