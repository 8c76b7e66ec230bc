/*
 * Declares the timeline editor contract, built on ICutPasteCollection of IAction. It offers
 * collection views for actions, audio, cues and media, along with flags for playing, recording,
 * looping and timecode. Scrub and jump commands take a TimeSlice, and there are clipboard,
 * selection, media-behavior and zoom members. Item view models sit in a PairedCollection that
 * pairs each TimelineItemInfo with an ITimelineItemVM.
 */
using ProPresenter.UI.ViewModels.Timeline;
using ProPresenter.DO.Actions;
using System.Collections.ObjectModel;
using Pro.UI.Components;
using Pro.Common.Collections;
using ProPresenter.DO.Cues;
using Pro.DO.Transitions;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using ProPresenter.DO.Presentation;
using Pro.Common.Components;
using System;
using Pro.DO.Triggering;
using Pro.Common.Time;
using ProPresenter.UI.Controls;

namespace ProPresenter.UI.ViewModels;

public interface ITimelineVM : ICutPasteCollection<IAction>
{
	IActionsMenuVM ActionsMenuVM { get; set; }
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

	IDocumentCue DocumentCue { get; set; }

	ICommand<IDocumentCue> DocumentCueUpdatedCommand { get; }

	/// <summary>
	/// StartScrubCommand and EndScrubCommand each take a TimeSlice, and nothing in the contract
	/// itself requires that an end call follows a start call.
	/// </summary>
	ICommand<TimeSlice> EndScrubCommand { get; }

	/// <summary>
	/// Maps an action to the FrameworkElement used to place its dialog; the property is nullable,
	/// so callers must check for null before invoking it.
	/// </summary>
	Func<ActionBase, FrameworkElement>? FindActionDialogPlacementCallback { get; set; }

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
	/// The argument is a nullable TimeSlice, so null is a valid soft loop duration parameter.
	/// </summary>
	ICommand<TimeSlice?> SetSoftLoopDurationCommand { get; }
	/// <summary>
	/// These two commands take a nullable MediaAction, so implementations must accept a null
	/// parameter.
	/// </summary>
	ICommand<MediaAction?> ShowInFileExplorerCommand { get; }
	ICommand<MediaAction?> CopyThumbnailDiagnosticsCommand { get; }

	ICommand<TimeSlice> StartScrubCommand { get; }

	ProPresenter.DO.Presentation.Timeline Timeline { get; set; }
	ICommand<ITimelineItemDropArgs> TimelineItemDroppedCommand { get; }
	PairedCollection<TimelineItemInfo, ITimelineItemVM> TimelineItems { get; }
	ICommand<AudioBehaviorType> UpdateAudioBehaviorCommand { get; }


	/// <summary>
	/// ZoomMinimum is read-only while ZoomValue is settable, and the contract itself does not tie
	/// the two together.
	/// </summary>
	double ZoomMinimum { get; }

	double ZoomValue { get; set; }

	/// <summary>
	/// Receives the current transition parameters and a placement element, and reports the chosen
	/// parameters through setTransitionCallback rather than through a return value.
	/// </summary>
	void SetTransition(TransitionParameters currentTransition, UIElement placementTarget, Action<TransitionParameters> setTransitionCallback);
}
