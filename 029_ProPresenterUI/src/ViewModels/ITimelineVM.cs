/*
 * Defines the bindable timeline editor for a document cue. It offers views of actions, audio,
 * media and cues, along with play, record, loop and timecode flags. It also covers scrubbing and
 * jumping by TimeSlice, zoom, and commands for selection and the clipboard. TimelineItems pairs
 * each timeline item info with its item view model, while SelectedItems and SelectedActions hold
 * the current selection. The interface also extends ICutPasteCollection over IAction.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.UI.Controls;
using ProPresenter.UI.ViewModels.Timeline;
using System.Collections.ObjectModel;

namespace ProPresenter.UI.ViewModels
{
    public interface ITimelineVM : ICutPasteCollection<IAction>
    {
        IActionsMenuVM? ActionsMenuVM { get; set; }
        ICollectionView ActionsView { get; }
        ICommand<TimeSlice> AddAudioActionCommand { get; }
        ICommand<TimeSlice> AddMediaActionCommand { get; }
        ICollectionView AudioView { get; }
        bool CanFollowTimecode { get; }
        ICollectionView CuesView { get; }
        TimeSlice CurrentTime { get; set; }
        ICommand DeleteCommand { get; }
        ICommand CopyCommand { get; }
        ICommand CutCommand { get; }
        ICommand PasteCommand { get; }
        ICommand DeselectAllCommand { get; }
        IDocumentCue? DocumentCue { get; set; }
        ICommand<IDocumentCue> DocumentCueUpdatedCommand { get; }
        ICommand<TimeSlice> EndScrubCommand { get; }
        /// <summary>
        /// An optional callback, itself nullable, that maps an action to a framework element for
        /// placing the action dialog; the callback may return null.
        /// </summary>
        Func<ActionBase, FrameworkElement?>? FindActionDialogPlacementCallback { get; set; }
        double Fps { get; }
        bool IsPlaying { get; set; }
        bool IsRecording { get; set; }
        bool IsSetToLoop { get; set; }
        bool IsTimecodeEnabled { get; set; }
        ICommand<TimeSlice> JumpToTimeCommand { get; }
        ICollectionView MediaView { get; }
        ICommand<ITimelineItemVM> OpenInspectorCommand { get; }
        ICommand PlayCommand { get; }
        ICommand RecordCommand { get; }
        ICommand ResetCommand { get; }
        ICommand SelectAllCommand { get; }
        ObservableCollection<IActionRepository> SelectedActions { get; }
        AudioBehaviorType SelectedAudioBehaviorType { get; }
        MediaAction? SelectedAudioItem { get; }
        ObservableCollection<ITimelineItemVM> SelectedItems { get; }
        MediaAction? SelectedMediaItem { get; }
        ICommand<Pro.ssAPI.EndBehaviorType> SetEndBehaviorTypeCommand { get; }
        ICommand<Pro.ssAPI.ScaleBehavior> SetMediaScaleBehaviorCommand { get; }
        ICommand<Pro.ssAPI.PlaybackBehaviorType> SetPlaybackCommand { get; }
        /// <summary>
        /// The parameter is nullable, so a soft loop duration can be passed as null.
        /// </summary>
        ICommand<TimeSlice?> SetSoftLoopDurationCommand { get; }
        ICommand<MediaAction> ShowInFileExplorerCommand { get; }
        ICommand<MediaAction> CopyThumbnailDiagnosticsCommand { get; }
        /// <summary>
        /// A scrub is marked by a start call and an end call, and each carries a time.
        /// </summary>
        ICommand<TimeSlice> StartScrubCommand { get; }
        ProPresenter.DO.Presentation.Timeline? Timeline { get; set; }
        ICommand<ITimelineItemDropArgs> TimelineItemDroppedCommand { get; }
        PairedCollection<ProPresenter.DO.Presentation.TimelineItemInfo, ITimelineItemVM> TimelineItems { get; }
        ICommand<AudioBehaviorType> UpdateAudioBehaviorCommand { get; }
        double ZoomMinimum { get; }
        double ZoomValue { get; set; }
        
        /// <summary>
        /// Takes the current transition, an element to place the UI against, and a callback that
        /// receives the chosen parameters. The result comes back through the callback, not a return
        /// value.
        /// </summary>
        void SetTransition(Pro.DO.Transitions.TransitionParameters currentTransition, UIElement placementTarget, Action<Pro.DO.Transitions.TransitionParameters> setTransitionCallback);
    }
}
