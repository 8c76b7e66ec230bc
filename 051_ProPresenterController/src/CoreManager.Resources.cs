/*
 * Receives the engine's per-resource state reports and turns them into controller events.
 * OnResourceStateChanged raises LayerTriggered first for every report, sends Updated reports to
 * the slide handler, and otherwise routes by resource type to a handler for that kind. The media
 * handler keeps LiveMediaHandles, the handle last activated on each layer, so a deactivation
 * counts as clearing a layer only when it belongs to the media still live there; its events are
 * raised on the dispatcher. OperationStateChanged drops the stored trigger operations once the
 * engine releases them.
 */
using System.Collections.Concurrent;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using Pro.Common.Time;
using ProPresenterCore.ProCore.Interop;
using ResourceAddress = ProPresenterCore.ProCore.Interop.Triggering.Types.ResourceAddress;
using TriggerAddress = ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerAddress;

namespace ProPresenter.Controller;

/// <summary>
/// The engine's reports on the resources it shows: each goes to the handler for its kind of
/// resource, and every report is raised as <see cref="LayerTriggered"/> for its layer.
/// </summary>
public partial class CoreManager
{
    /// <summary>
    /// Backing fields for the properties below, whose setters are private, so only this class's
    /// handlers move them; each write goes through SetValue with the property's name.
    /// </summary>
    private TimeSlice _activeSlideAutoAdvanceTimeRemaining = TimeSlice.Zero;
    private TimeSlice _backgroundSlideAutoAdvanceTimeRemaining = TimeSlice.Zero;
    private bool _activeSlideIsOnStageOnly;
    private bool _backgroundSlideIsOnStageOnly;

    /// <summary>The latest auto-advance time the engine reported, per layer.</summary>
    private ConcurrentDictionary<ProLayerIndex, TimeSlice> AutoAdvanceTimeRemaining { get; } = new();

    public TimeSlice ActiveSlideAutoAdvanceTimeRemaining
    {
        get => _activeSlideAutoAdvanceTimeRemaining;
        private set => SetValue(nameof(ActiveSlideAutoAdvanceTimeRemaining), ref _activeSlideAutoAdvanceTimeRemaining, value);
    }

    public TimeSlice BackgroundSlideAutoAdvanceTimeRemaining
    {
        get => _backgroundSlideAutoAdvanceTimeRemaining;
        private set => SetValue(nameof(BackgroundSlideAutoAdvanceTimeRemaining), ref _backgroundSlideAutoAdvanceTimeRemaining, value);
    }

    public bool ActiveSlideIsOnStageOnly
    {
        get => _activeSlideIsOnStageOnly;
        private set => SetValue(nameof(ActiveSlideIsOnStageOnly), ref _activeSlideIsOnStageOnly, value);
    }

    public bool BackgroundSlideIsOnStageOnly
    {
        get => _backgroundSlideIsOnStageOnly;
        private set => SetValue(nameof(BackgroundSlideIsOnStageOnly), ref _backgroundSlideIsOnStageOnly, value);
    }

    private void OnResourceStateChanged(ResourceAddress address, ProResourceState resourceState, ResourceUpdateInfo updateInfo)
    {
        // Raised before any routing, so subscribers see every report, including Updated ones and
        // kinds the switch below ignores.
        LayerTriggered?.Invoke(address.Layer, resourceState);

        // Updates carry their own kind (build index, auto-advance, stage-only); the slide handler
        // picks the kinds it knows from any resource.
        if (resourceState == ProResourceState.Updated)
        {
            OnSlideUpdated(address, updateInfo);
            return;
        }

        // Case order matters: a stage-display slide goes to the stage handler whatever its state,
        // and only slides on other layers reach the activated and deactivated cases. Other slide
        // states and unlisted resource types raise nothing beyond LayerTriggered.
        switch (address.ResourceType)
        {
            case ProResourceType.Slide when address.Layer == ProLayerIndex.StageDisplay:
                OnStageSlideStateChanged(address, resourceState);
                break;
            case ProResourceType.Slide when resourceState == ProResourceState.Activated:
                OnPresentationSlideActivated(address);
                break;
            case ProResourceType.Slide when resourceState == ProResourceState.Deactivated:
                OnPresentationSlideDeactivated(address);
                break;
            case ProResourceType.AudienceLook:
                OnLookStateChanged(address, resourceState);
                break;
            case ProResourceType.Message:
                OnMessageStateChanged(address, resourceState);
                break;
            case ProResourceType.Prop:
                OnPropsStateChanged(address, resourceState);
                break;
            case ProResourceType.Media:
                OnMediaStateChanged(address, resourceState);
                break;
        }
    }

    /// <summary>The trigger handle of the media last activated, per layer.</summary>
    private ConcurrentDictionary<ProLayerIndex, ulong> LiveMediaHandles { get; } = new();

    /// <summary>
    /// Media asked for, started and ended: the transport and the live rings follow it. A layer is
    /// cleared when the media that ends on it is still the last one started there.
    /// </summary>
    private void OnMediaStateChanged(ResourceAddress address, ProResourceState resourceState)
    {
        var layer = address.Layer;
        // The raw handle identifies this trigger; it is the value stored per layer and compared
        // again on deactivation.
        var handle = address.Trigger.Handle.RawValue;
        // The result of the lookup is not checked; the null-conditional reads below cope with a
        // null operation and leave all three cue views null.
        address.Trigger.TryGetOperation(out var operation);
        var mediaCueInfo = operation?.CueInfo as MediaCueInfo<MediaCue>;
        var presentationMediaInfo = operation?.CueInfo as MediaCueInfo<ProPresenterCue>;
        // The cue info is either a media-bin cue or a presentation cue; the original media comes
        // from whichever cast succeeded, the media-bin one first.
        var media = mediaCueInfo?.OriginalMedia ?? presentationMediaInfo?.OriginalMedia;
        // Music and sound effects are the audio layers; every other layer takes the visual branch
        // when media ends.
        var isAudio = layer is ProLayerIndex.Music or ProLayerIndex.SoundEffects;
        if (resourceState == ProResourceState.Activated)
            LiveMediaHandles[layer] = handle;
        // Removing by key/value pair succeeds only if the layer still maps to this exact handle.
        // E.g. media A (handle 5) then B (handle 7) start on Music; when A ends, the pair (Music,
        // 5) doesn't match 7, nothing is removed and layerCleared is false; when B ends, (Music,
        // 7) matches and the layer counts as cleared.
        var layerCleared = resourceState == ProResourceState.Deactivated && LiveMediaHandles.TryRemove(new KeyValuePair<ProLayerIndex, ulong>(layer, handle));

        // The events are raised later on the dispatcher, while the handle bookkeeping above has
        // already run on the calling thread; the closure works from the values captured above.
        InvokeOnDispatcherAsync(() =>
        {
            switch (resourceState)
            {
                // Prerolling only asks for the transport to be prepared, and is passed on only
                // when the media carries an action.
                case ProResourceState.Prerolling when media?.MediaAction is { } mediaAction:
                    MediaTriggerRequested?.Invoke(mediaAction, layer, handle);
                    break;
                case ProResourceState.Activated when media is not null:
                    MediaTriggered?.Invoke(new MediaTriggeredParameters(media, media.MediaAction, layer, resourceState));
                    // Audio from a media-bin cue lights the audio ring; any other media-bin cue,
                    // and any presentation cue whether audio or not, lights the playlist ring.
                    if (isAudio && mediaCueInfo is not null)
                        ApplyAudioLiveRing(media, mediaCueInfo.OriginalPlaylist);
                    else if (mediaCueInfo is not null)
                        ApplyPlaylistLiveRing(mediaCueInfo);
                    else if (presentationMediaInfo is not null)
                        ApplyPlaylistLiveRing(presentationMediaInfo);
                    PresentationCueFocusChanged?.Invoke(media);
                    break;
                case ProResourceState.Deactivated:
                    // This and the audio now-running check run on every deactivation, even when
                    // other media has since taken the layer.
                    MediaResourceEnded?.Invoke(layer, handle);
                    if (isAudio && media is not null)
                        ClearNowRunningMediaIfNoLiveRings(media);
                    // The rest runs only when the ending media was still the layer's live one (see
                    // layerCleared).
                    if (!layerCleared)
                        break;
                    if (media is not null)
                        MediaTriggered?.Invoke(new MediaTriggeredParameters(media, media.MediaAction, layer, resourceState));
                    ClearRequested?.Invoke(layer);
                    if (isAudio)
                    {
                        AudioCleared?.Invoke();
                    }
                    else
                    {
                        if (media is not null && mediaCueInfo is not null)
                            ClearNowRunningMediaIfNoLiveRings(media, mediaCueInfo);
                        if (layer == ProLayerIndex.PresentationBackground)
                            BackgroundCleared?.Invoke();
                        if (presentationMediaInfo is not null)
                            SlideCleared?.Invoke(layer == ProLayerIndex.AnnouncementsBackground ? OutputDestination.Announcement : OutputDestination.Presentation);
                    }
                    // AllCleared needs no live media handle on any layer and no active slide; the
                    // dictionary is read at dispatch time, so it reflects activations reported
                    // since.
                    if (LiveMediaHandles.IsEmpty && ActiveSlide is null)
                        AllCleared?.Invoke();
                    break;
            }
        });
    }

    /// <summary>
    /// The operation kept for a handle is let go once the engine has released it.
    /// </summary>
    private void OperationStateChanged(TriggerAddress address, ProOperationState operationState)
    {
        // A release with a null address or handle is ignored, and a handle that was never stored
        // is simply not found.
        if (operationState == ProOperationState.Released && address?.Handle is { } handle)
            _triggerOperations.TryRemove(handle, out _);
    }
}
