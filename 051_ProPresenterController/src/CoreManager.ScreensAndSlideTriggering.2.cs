/*
 * Drives the output screens and slide triggering. It shows and hides audience and stage outputs,
 * sends stage messages, creates and destroys native render views, and pushes the audio and video
 * input lists to ProCore when the repository collections change. Next and previous navigation
 * reads the slide environment for a destination and rebuilds it when it no longer matches the
 * active playlist item. It then triggers the neighbouring slide or moves to the adjacent
 * presentation. SetupSlideTrigger does the shared work (destination, completion behaviour, build
 * stepping, slide pool, network identifier) and hands the result to callbacks, which TriggerSlide
 * wires to ProCore.
 */
using System.Collections.Concurrent;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Newtonsoft.Json;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Localization;
using Pro.Common.Logging;
using Pro.Common.MessageService;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Standard.Interfaces.Foundation;
using Pro.Common.Standard.Interfaces.Geometry;
using Pro.Common.Threading;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.DO.Displays;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Types.Colors;
using Pro.DO.Types.Geometry;
using Pro.DO.Utility;
using Pro.MIDI.Enums;
using Pro.SerializationInterop.RVProtoData;
using Pro.Serialization.DataProvider;
using ProPresenter.Controller.Inputs.LiveVideo;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.Outputs.IDDisplay;
using ProPresenter.Controller.Outputs.NDI;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.CoreApplication.CommandLine;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Settings.Advanced;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Media;
using ProPresenter.DO.Slide.Custom.Text;
using ProPresenter.DO.Theming;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Foundation;
using ProPresenterCore.ProCore.Interop.Geometry;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProPresenterCore.ProCore.Interop.Types;
using ProPresenterCore.ProCore.Interop.Types.Keying;
using ProPresenterCore.ProCore.Interop.Types.Libraries;
using IActionBase = Pro.DO.Triggering.IActionBase;
using VideoInput = Pro.SerializationInterop.RVProtoData.VideoInput;

namespace ProPresenter.Controller;

/// <summary>
/// Carries the native handle that CreateRenderView returned, so DestroyRenderView can release that
/// view.
/// </summary>
public struct DestroyRenderViewParameters
{
	public ulong RenderViewHandle;
}

/// <summary>
/// A class rather than a struct, because CreateRenderView writes RenderViewHandle back into the
/// same instance and the caller reads the new handle from it.
/// </summary>
public class CreateRenderViewParameters
{
	public RenderViewType RenderViewType;
	public ulong RenderViewHandle;
	public ulong HostHandle;
}

/// <summary>
/// Mapped one to one onto ProRenderViewType in CreateRenderView, where InputPreferenceTab becomes
/// InputPreviewTab.
/// </summary>
public enum RenderViewType
{
	Preview,
	Inspector,
	InputPreferenceTab
}

public partial class CoreManager : LinkedNotifyPropertyChangedBase, IInternalCoreManager, IApplicationEventHandler
{
	/// <summary>
	/// Plays every timer in the timer document as an internal trigger with a zero time slice.
	/// </summary>
	private void TriggerTimers() =>
		DataVault.TimerDocument.Timers.ForEach(t => TriggerTimerAction(t, TimerActionType.Play, TriggerSource.Internal, TimeSlice.Zero, true));

	#region Public Methods

	/// <summary>
	/// Stops the display settings timer and detaches the handlers from the input collections, the
	/// five transition serializers and the ProCore device callbacks. After this, input and
	/// transition changes no longer reach ProCore.
	/// </summary>
	public void Shutdown()
	{
		_displaySettingsTimer.Stop();

		_outputService.OutputRepository.AvailableAudioInputs.CollectionModified -= OnAudioInputsChanged;
		_outputService.OutputRepository.AvailableLiveVideoInputs.CollectionModified -= OnVideoInputsChanged;

		_backgroundTxSerializer.TargetUpdated -= SendGlobalBackgroundTransition;
		_propsTxSerializer.TargetUpdated -= SendGlobalPropsTransition;
		_messagesTxSerializer.TargetUpdated -= SendGlobalMessagesTransition;
		_foregroundTxSerializer.TargetUpdated -= SendGlobalForegroundTransition;
		_audioTxSerializer.TargetUpdated -= SendGlobalAudioTransition;

		ProCore.RemoveDeviceChangedCallback(ProDeviceType.AudioDevice);
		ProCore.RemoveDeviceChangedCallback(ProDeviceType.Display);
		ProCore.RemoveDeviceChangedCallback(ProDeviceType.VideoInput);
		ProCore.RemoveDeviceChangedCallback(ProDeviceType.HID);
	}


	/// <summary>
	/// While _audioInputUpdating is set, collection changes are not forwarded. Otherwise the whole
	/// input list is re-serialized and sent, not just the change. The transition time goes over in
	/// seconds, so a 1.5 s TimeSpan is sent as 1.5.
	/// </summary>
	private void OnAudioInputsChanged()
	{
		if (_audioInputUpdating)
			return;

		AudioInputSettings audioInputSettings = new();
		audioInputSettings.Inputs.AddRange(_outputService.OutputRepository.AvailableAudioInputs.Select(i => i.Serialize()));
		audioInputSettings.TransitionTime = OutputConfiguration.AudioInputTransitionTime.TotalSeconds;
		ProCore.UpdateAudioInputs(audioInputSettings);
	}

	/// <summary>
	/// Unlike the audio handler, this one has no guard flag: every change resends the full
	/// serialized video input list.
	/// </summary>
	private void OnVideoInputsChanged()
	{
		VideoInputSettings videoInputSettings = new();
		videoInputSettings.Inputs.AddRange(_outputService.OutputRepository.AvailableLiveVideoInputs.Select(i => i.Serialize()));
		ProCore.UpdateVideoInputs(videoInputSettings);
	}
	
	/// <summary>
	/// Notifies in three steps: local subscribers through ActiveVisualPlaylistChanged, the
	/// application event bus, then the media-playlist-focused send.
	/// </summary>
	private void OnActiveVisualPlaylistChanged(VisualPlaylist oldValue, VisualPlaylist newValue)
	{
		ActiveVisualPlaylistChanged?.Invoke(newValue);

		_applicationEventPublisher.Publish(new VisualPlaylistFocusedUpdated(newValue));
	
		SendMediaPlaylistFocused(newValue);
	}

	/// <summary>
	/// With persistState, the AudienceEnable property is assigned. Without it, only the backing
	/// field is set and a change notification is raised, so bindings still refresh.
	/// </summary>
	public void ShowAudienceScreens(bool persistState = true)
	{
		if (persistState) AudienceEnable = true;
		else
		{
			_audienceScreensVisible = true;
			OnPropertyChanged(nameof(AudienceEnable));
		}

		ProCore.ShowOutputs(ProScreenType.Audience);
	}

	/// <summary>
	/// Hiding always goes through the AudienceEnable property, unlike the non-persisting branch of
	/// ShowAudienceScreens.
	/// </summary>
	public void HideAudienceScreens()
	{
		AudienceEnable = false;
		ProCore.HideOutputs(ProScreenType.Audience);
	}

	/// <summary>
	/// Same persist or field-only choice as ShowAudienceScreens, applied to StageEnable.
	/// </summary>
	public void ShowStageScreens(bool persistState = true)
	{
		if (persistState) StageEnable = true;
		else
		{
			_stageScreensVisible = true;
			OnPropertyChanged(nameof(StageEnable));
		}

		ProCore.ShowOutputs(ProScreenType.Stage);
	}

	public void HideStageScreens()
	{
		StageEnable = false;
		ProCore.HideOutputs(ProScreenType.Stage);
	}

	/// <summary>
	/// The text is stored on _app first, so HideStageMessage can publish the last message text in
	/// its hidden state.
	/// </summary>
	public void SendStageMessage(string message, TriggerSource triggerSource)
	{
		_app.StageMessage = message;
		ProCore.SendStageMessage(message);
		ForwardTrigger(() => NetworkCommandTrigger.OnShowStageMessage(message), triggerSource);
		_applicationEventPublisher.Publish(new StageMessageState(true, message));
	}

	/// <summary>
	/// The published state keeps the last message text but marks it as not shown.
	/// </summary>
	public void HideStageMessage(TriggerSource triggerSource)
	{
		ProCore.HideStageMessage();
		ForwardTrigger(() => NetworkCommandTrigger.OnHideStageMessage(), triggerSource);
		_applicationEventPublisher.Publish(new StageMessageState(false, _app.StageMessage));
	}

	public void ShowMonitorIdentificationOverlay(PhysicalDevice device) => ProCore.ShowIdentificationOverlay(device.DeviceID);

	public void HideAllMonitorIdentificationOverlays() => ProCore.HideIdentificationOverlays();
	
	/// <summary>
	/// Translates the controller enum to the ProCore enum and any unmapped value throws
	/// NotSupportedException. The new handle is stored on createParams, not returned.
	/// </summary>
	public void CreateRenderView(CreateRenderViewParameters createParams)
	{
		ProRenderViewType renderViewType;

		switch (createParams.RenderViewType)
		{
			case RenderViewType.Preview:
				renderViewType = ProRenderViewType.Preview;
				break;
			case RenderViewType.Inspector:
				renderViewType = ProRenderViewType.Inspector;
				break;
			case RenderViewType.InputPreferenceTab:
				renderViewType = ProRenderViewType.InputPreviewTab;
				break;
			default:
				throw new NotSupportedException($"Unknown {nameof(RenderViewType)}");
		}

		createParams.RenderViewHandle = ProCore.CreateRenderView(renderViewType, createParams.HostHandle);
	}

	public void DestroyRenderView(DestroyRenderViewParameters destroyParams) => ProCore.DestroyRenderView(destroyParams.RenderViewHandle);

	public void SetPreviewScreenID(Guid id) => ProCore.SetSidebarPreviewScreenID(id);

	/// <summary>
	/// With no Destination set, the default OutputDestination is used.
	/// </summary>
	public void TriggerNextSlide(TriggerSource triggerSource) => TriggerNextSlide(Destination ?? default, triggerSource);

	/// <summary>
	/// A media cue in the active playlist is handled first and ends the call. Otherwise the
	/// environment is rebuilt if it belongs to another playlist item, and NextLogical is read. With
	/// no next slide, the environment is updated with false and control falls back to
	/// NextPresentation.
	/// </summary>
	public void TriggerNextSlide(OutputDestination destination, TriggerSource triggerSource)
	{
		if (TriggerMediaPlaylistItem()) return;

		if (_slideEnvironments[destination].PlaylistItem != ActivePlaylistItem)
			UpdateSlideEnvironments(Destination ?? default, null, null, true);

		var nextSlide = _slideEnvironments[destination].NextLogical;

		if (nextSlide == null)
			UpdateSlideEnvironments(destination, null, null, false);

		if (nextSlide != null)
		{
			// A next slide outside the active item's arrangement makes the library playlist cue
			// that contains it active. If no cue contains it, the current item is kept.
			if (!ParentCueIsActive(nextSlide))
				ActivePlaylistItem = FindParentCue(nextSlide) ?? ActivePlaylistItem;

			TriggerSlide(nextSlide, triggerSource);

			// Only user-initiated advances publish CueTriggeredMessage. Network or internal
			// triggers do not.
			if (triggerSource == TriggerSource.User)
			{
				_messageService.PublishMessage(new CueTriggeredMessage(nextSlide));
			}
		}
		else if (NextPresentation != null)
			UpdateActivePlaylistItem(NextPresentation, destination);
	}

	public void TriggerPreviousSlide(TriggerSource triggerSource) =>
		TriggerPreviousSlide(Destination ?? default, triggerSource);

	/// <summary>
	/// Mirrors TriggerNextSlide using PreviousLogical and PreviousPresentation, but has no media
	/// playlist shortcut.
	/// </summary>
	public void TriggerPreviousSlide(OutputDestination destination, TriggerSource triggerSource)
	{
		if (_slideEnvironments[destination].PlaylistItem != ActivePlaylistItem)
			UpdateSlideEnvironments(Destination ?? default, null, null, true);

		var previousSlide = _slideEnvironments[destination].PreviousLogical;

		if (previousSlide == null)
			UpdateSlideEnvironments(destination, null, null, false);

		if (previousSlide != null)
		{
			if (!ParentCueIsActive(previousSlide))
				ActivePlaylistItem = FindParentCue(previousSlide) ?? ActivePlaylistItem;

			TriggerSlide(previousSlide, triggerSource);

			if (triggerSource == TriggerSource.User)
				_messageService.PublishMessage(new CueTriggeredMessage(previousSlide));
		}
		else if (PreviousPresentation != null)
			UpdateActivePlaylistItem(PreviousPresentation, destination);
	}

	/// <summary>
	/// Document cues that have a document action get their active slide updated before becoming the
	/// active item. Other cues are simply made active.
	/// </summary>
	private void UpdateActivePlaylistItem(ProPresenterCue cue, OutputDestination destination)
	{
		if (cue is IDocumentCue { DocumentAction: not null } documentCue)
			UpdateActiveSlide(destination, documentCue, ActiveSlide, ActiveSlides.GetActiveHandle(destination));

		ActivePlaylistItem = cue;
	}

	/// <summary>
	/// False when the active item has no active arrangement.
	/// </summary>
	private bool ParentCueIsActive(ArrangedCue slide) => TriggerHelper.GetActiveArrangement(ActivePlaylistItem)?.ArrangedCues.Contains(slide) ?? false;

	/// <summary>
	/// Returns the first document cue in the active library playlist whose active arrangement holds
	/// the slide. It returns null when there is no playlist, no match, or the match is not a
	/// ProPresenterCue.
	/// </summary>
	private ProPresenterCue? FindParentCue(ArrangedCue nextLogicalSlide) =>
		ActiveLibraryPlaylist?.FirstOrDefaultOf<IDocumentCue>(d => d.DocumentAction?.ActiveArrangement?.ArrangedCues.Contains(nextLogicalSlide) ?? false) as ProPresenterCue;

	/// <summary>
	/// Only the key's presence matters: the stored 0 is never read here.
	/// </summary>
	private void ExpectActivePlaylistItem(TriggerHandle handle) => _pendingPlaylistItemSelections[handle.RawValue] = 0;

	/// <summary>
	/// Returns true at most once per handle, because the entry is removed on success.
	/// </summary>
	private bool TakePendingPlaylistItem(TriggerHandle handle) => _pendingPlaylistItemSelections.TryRemove(handle.RawValue, out _);

	private void ClearPendingPlaylistItem(TriggerHandle handle) => _pendingPlaylistItemSelections.TryRemove(handle.RawValue, out _);

	/// <summary>
	/// Short-circuits, so TriggerMedia runs only for a media cue that isn't already the active
	/// library media while a library playlist exists.
	/// </summary>
	private bool TriggerMediaPlaylistItem() => ActivePlaylistItem is MediaCue mediaCue 
										    && ActivePlaylistItem != ActiveLibraryMedia 
										    && ActiveLibraryPlaylist != null 
										    && this.TriggerMedia(mediaCue, ActiveLibraryPlaylist, CueLocation.Presentation);

	/// <summary>
	/// Returns false when the slide or its source is null, when the parent presentation is
	/// unavailable, or when a build step is due but allowBuildSteps is false. Otherwise it returns
	/// true, even if the matching callback is null.
	/// </summary>
	public bool SetupSlideTrigger(ArrangedCue slide,
	                              TriggerSource triggerSource,
	                              bool allowBuildSteps = true,
	                              ITriggerOperation triggerOp = null,
	                              SlideTriggerOptions options = null,
	                              Action<TriggerHandle, Guid, int> handleBuildTrigger = null,
	                              Action<Pro.SerializationInterop.RVProtoData.Action, ITriggerOperation, TriggerOptions> handleActionTrigger = null,
	                              Action<Pro.SerializationInterop.RVProtoData.Cue, ITriggerOperation, TriggerOptions, LibraryCollection> handleCueTrigger = null)
	{
		if (slide?.Source is null || slide.Source.ParentPresentation is { } parentPresentation && !parentPresentation.IsAvailable()) return false;

		//Ensure the slide is up to date
		slide.Source.UpdateValidity();

		//Details for this trigger
		var add = options?.OverrideEnable ?? false;
		// These options flags all default to false when options is null.
		var suppressGotoNext = options?.SuppressGotoNext ?? false;
		var liveEditRetrigger = options?.LiveEditRetrigger ?? false;
		// A document trigger is one whose options carry a BiblePresentation.
		var isDocumentTrigger = options is { BiblePresentation: not null };

		//Values at the time of trigger
		var currentCue = ActivePlaylistItem;
		var playlist = options?.Playlist ?? ActiveLibraryPlaylist;
		// Video auto-start is suppressed only when Alt is held and the setting is on.
		var suppressVideoStart = Keyboard.Modifiers.AnyFlags(ModifierKeys.Alt) && Settings.SuppressVideoStart;
		// Precedence: document triggers always use Main, and live edit retriggers use the
		// presentation's destination or 0. Anything else tries options, then Destination, then the
		// presentation's destination, then 0.
		var destination = isDocumentTrigger
							  ? OutputDestination.Main
							  : liveEditRetrigger
								  ? slide.Source.ParentPresentation?.Destination ?? 0
								  : options?.Destination ?? Destination ?? slide.Source.ParentPresentation?.Destination ?? 0;
		var protoCue = slide.Source.Serialize();
		// False when nothing is active yet. This feeds ResetChordChart below.
		var changedPresentation = ActiveSlide != null && ActiveSlide.Source.ParentPresentation != slide.Source.ParentPresentation;

		//Advance to the next presentation when the presentation runs as a slide show
		if (protoCue.CompletionTargetType == Pro.SerializationInterop.RVProtoData.Cue.Types.CompletionTargetType.None &&
		    currentCue is IDocumentCue documentCue &&
		    documentCue.DocumentAction?.Presentation is { SlideShowEnabled: true } &&
		    !isDocumentTrigger)
		{
			// In a slide-show presentation, a slide with no completion target advances to the next
			// presentation after SlideShowDuration. Only the serialized copy is changed, not the
			// slide.
			protoCue.CompletionActionType = Pro.SerializationInterop.RVProtoData.Cue.Types.CompletionActionType.NextPresentation;
			protoCue.CompletionTargetType = Pro.SerializationInterop.RVProtoData.Cue.Types.CompletionTargetType.Duration;
			protoCue.CompletionTime = documentCue.DocumentAction.Presentation.SlideShowDuration;
		}

		// OverrideEnable forces the serialized cue enabled.
		if (add)
			protoCue.IsEnabled = true;

		// If the slide is already active and has builds remaining, advance the build position
		if (!liveEditRetrigger &&
		    ActiveSlides[destination] == slide && slide.BuildCount > 0 &&
		    SlideBuildPositions[destination] < slide.BuildCount &&
		    SlideBuildPositions.GetBuildCount(destination) == slide.BuildCount)
		{
			// Advances a build on the already active slide only if its stored build count matches.
			// For example, with BuildCount 3 and position 1, index 2 is sent; at position 2, index
			// 3 reaches the count and the environments are updated.
			if (allowBuildSteps)
			{
				var buildIndex = SlideBuildPositions[destination] + 1;
				handleBuildTrigger?.Invoke(ActiveSlides.GetActiveHandle(destination), slide.Source.SlideAction?.Slide.ID ?? Guid.Empty, buildIndex);

				if (buildIndex >= slide.BuildCount)
					UpdateSlideEnvironments(destination, slide, currentCue, true);
			}
			else
			{
				// A build step is due but not allowed, so nothing is triggered.
				return false;
			}
		}
		else
		{
			//Setup the trigger operation and slide pool
			var op = triggerOp ?? CreateTriggerOperation();
			// currentSlide goes into the cue info, while a second clone of it goes into the slide
			// pool.
			var currentSlide = (slide.Source.SlideAction?.Slide as CustomSlide)?.Clone();
			var currentPresentationInfo = currentSlide?.Clone();
			op.SlidePool.AddSlide(currentPresentationInfo);

			// Environments are updated before the next logical slide is looked up below.
			UpdateSlideEnvironments(destination, slide, currentCue, liveEditRetrigger);
			SlideCueInfo cueInfo;

			// Main gets presentation cue info. A document trigger searches from a DocumentCue
			// wrapping the Bible presentation, and a timeline's NextSlide replaces the search
			// result.
			if (destination == OutputDestination.Main)
			{
				var sourceCue = isDocumentTrigger ? new DocumentCue(options.BiblePresentation, true, true) : currentCue;
				var nextLogical = TriggerHelper.FindNextLogicalSlide(playlist, sourceCue, slide, true, true)?.Source;
				if (options?.Timeline is { } timeline) nextLogical = timeline.NextSlide;
				var nextSlide = (nextLogical?.SlideAction?.Slide as CustomSlide)?.Clone();
				var nextPresentationInfo = nextSlide?.Clone();
				op.SlidePool.AddSlide(nextPresentationInfo);

				cueInfo = op.AttachPresentationSlideCueInfo(slide, nextLogical,
				                                            currentSlide?.Serialize().BaseSlide, currentSlide, nextSlide,
				                                            playlist, currentCue as IDocumentCue, isDocumentTrigger,
				                                            null, liveEditRetrigger);
			}
			else
			{
				// Other destinations get announcement cue info, with no document-trigger or
				// timeline handling.
				var nextLogical = TriggerHelper.FindNextLogicalSlide(playlist, currentCue, slide, true, true)?.Source;
				var nextSlide = (nextLogical?.SlideAction?.Slide as CustomSlide)?.Clone();
				var nextPresentationInfo = nextSlide?.Clone();
				op.SlidePool.AddSlide(nextPresentationInfo);

				cueInfo = op.AttachAnnouncementSlideCueInfo(slide, nextLogical,
				                                            currentSlide?.Serialize().BaseSlide, currentSlide, nextSlide,
				                                            playlist, currentCue as IDocumentCue,
				                                            null, liveEditRetrigger);
			}

			// Alt alone suppresses the media background, without checking the setting that video
			// suppression needs.
			var triggerOptions = new TriggerOptions
			                     {
				                     ContentDestination = cueInfo.ContentDestination,
				                     SuppressAutoStartVideo = suppressVideoStart,
				                     SuppressMediaBackground = Keyboard.Modifiers.AnyFlags(ModifierKeys.Alt),
				                     ResetChordChart = changedPresentation,
				                     FromPlaylistLibrary = playlist != null,
				                     TriggerSource = new()
			                     };

			// A live edit retrigger prepares the cue, keeps running media from restarting and
			// resets the build position to 0.
			if (liveEditRetrigger)
			{
				LiveEditRetrigger.Prepare(protoCue);
				LiveEditRetrigger.SuppressMediaRestart(triggerOptions);
				SlideBuildPositions.ResetBuildPosition(destination, 0);
			}

			// Position of the slide in the current cue's active arrangement, or 0 when no
			// arrangement is found.
			var cueIndex = (currentCue as IDocumentCue)?.DocumentAction?.ActiveArrangement?.ArrangedCues?.IndexOf(slide) ?? 0;
			// With a playlist and a current cue, the identifier is the playlist path plus the cue
			// index. Otherwise it is built from library index, presentation index and cue index.
			if (playlist is not null && currentCue is not null)
			{
				triggerOptions.TriggerSource = GetTriggerSource(playlist, currentCue);
				if (PlaylistHelper.TryFindPlaylistItemPath(DataVault.LibraryPlaylistCollection, currentCue, out var path))
					triggerOptions.NetworkIdentifier = path?.ToNetworkIdentifier().AddIndex(cueIndex);
			}
			else
			{
				triggerOptions.TriggerSource = GetTriggerSource(slide.Source);
				if (DataVault.LibraryCollection.FindDocument(slide.Source.ParentPresentation?.SourceFile, out var library) != null && library != null)
				{
					var libraryIndex = DataVault.LibraryCollection.IndexOf(library);
					var presentationIndex = library.SortedItems.IndexOf(currentCue);
					var path = new[] { libraryIndex, presentationIndex, cueIndex };
					triggerOptions.NetworkIdentifier = path.ToNetworkIdentifier();
				}
			}

			// Runs after the slide-show setup, so suppressGotoNext also clears a completion target
			// added there.
			if (suppressGotoNext)
				protoCue.CompletionTargetType = Pro.SerializationInterop.RVProtoData.Cue.Types.CompletionTargetType.None;

			// The only place the cue callback is called, after all options are final.
			handleCueTrigger?.Invoke(protoCue, op, triggerOptions, DataVault.LibraryCollection);
		}

		return true;
	}


	/// <summary>
	/// Supplies ProCore callbacks to SetupSlideTrigger and discards its result. The cue callback
	/// loads the presentation proto from its library, or uses the Bible presentation. CueIndex is
	/// Index - 1, so slide Index 1 becomes 0.
	/// </summary>
	public void TriggerSlide(ArrangedCue slide,
	                         TriggerSource triggerSource,
	                         SlideTriggerOptions options = null) =>
		SetupSlideTrigger(slide, triggerSource, options: options, handleBuildTrigger: (handle, slideID, buildIndex) =>
		{
			// The slide ID is taken from the captured slide rather than from the callback
			// argument.
			ProCore.TriggerBuildIndex(handle, slide.Source.SlideAction?.Slide.ID ?? Guid.Empty, buildIndex);
		},
		handleCueTrigger: (protoCue, op, triggerOptions, libraryCollection) =>
		{
			var presentation = slide.Source.ParentPresentation;
			ILibrary library = null;

			if (presentation?.SourceFile is { } sourceFile)
				libraryCollection.FindDocument(sourceFile, out library);

			// Stays null when the presentation has no source file or no library holds it.
			var presentationProto = presentation != null
				                        ? library?.GetPresentationLoadData(presentation)?.ProtoData
				                        : null;

			// A Bible presentation replaces both the presentation and its proto, which also
			// changes the arrangement ID below.
			if (options?.BiblePresentation != null)
			{
				presentation = options.BiblePresentation;
				presentationProto = options.BiblePresentation.Serialize();
			}

			TriggerCue(protoCue, op, triggerOptions,
			           new()
			           {
				           Presentation = presentationProto,
				           ArrangementId = presentation?.ActiveArrangement?.ID.ToUUID(),
				           CueIndex = slide.Index - 1
			           },
			           GetPlaylistForTrigger(options));
		});

	/// <summary>
	/// Prefers the playlist from options, then the PlaylistParent of the active document cue. It
	/// returns null when neither exists.
	/// </summary>
	private Pro.SerializationInterop.RVProtoData.Playlist GetPlaylistForTrigger(SlideTriggerOptions options = null)
	{
		ProPresenter.DO.Playlists.Playlist<ProPresenterCue> playlist = null;

		if (options?.Playlist != null)
			playlist = options.Playlist;
		else if (ActivePlaylistItem is IDocumentCue { PlaylistParent: not null } iDocumentCue)
			playlist = iDocumentCue.PlaylistParent;

		if (playlist == null) return null;

		return playlist.ProtoSerialize();
	}

	/// <summary>
	/// Does nothing without a logo. The current BackgroundTransition is copied onto it before
	/// serializing, so ProCore receives that transition.
	/// </summary>
	public void TriggerLogo()
	{
		if (Logo != null)
		{
			Logo.SelectedTransition = BackgroundTransition;
			var op = CreateTriggerOperation();
			ProCore.TriggerLogo(op.Handle, Logo.Serialize());
		}
	}
	#endregion

	/// <summary>
	/// Passes true for the forward direction to TriggerProximalBackground.
	/// </summary>
	public void TriggerNextBackground(VisualPlaylist playlist, TriggerSource triggerSource) =>
		TriggerProximalBackground(playlist, true, triggerSource);

	/// <summary>
	/// Passes false for the backward direction.
	/// </summary>
	public void TriggerPreviousBackground(VisualPlaylist playlist, TriggerSource triggerSource) =>
		TriggerProximalBackground(playlist, false, triggerSource);
}
