/*
 * Answers image requests from the core and records which slides, media, audio and presentations
 * are live, in CoreManager's tracking properties and in published application events.
 * HandleImageRequest renders the current or next slide, or loads the live slide's chord chart, and
 * writes the result into the transfer. The ApplyPlaylistLiveRing overloads are chosen by the type
 * of cue info: the presentation overload adds a licence report and publishes PresentationPlayed
 * before clearing ActiveLibraryMedia, while the visual-media overload fills the most-recent and
 * per-layer slots. The ClearNowRunningMediaIfNoLiveRings overloads undo these, keeping the stopped
 * item as the previous one. PlaybackMarkerUpdateClosure builds a deferred callback that sends a
 * media's markers to the core and to transport status.
 */
using System;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.Common.Utility;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Slide.Custom;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using Rearmable = Pro.Common.Async.Timer.Rearmable;
using RALVAVIAReport = ProPresenter.DO.Settings.GeneralSettings.RALVAVIAReport;
using ProPresenter.Rendering;

namespace ProPresenter.Controller;

public partial class CoreManager : LinkedNotifyPropertyChangedBase, IInternalCoreManager, IApplicationEventHandler
{   
    /// <summary>
    /// The result goes back through the transfer's Image property, which the caller reads after
    /// this returns.
    /// </summary>
    private void HandleImageRequest(ImageRequestTransfer imageRequestTransfer)
    {
        // Set as a side effect of GetSlide, so it only holds the right value once GetSlide has
        // run, as it has by the time the render call reads it.
        var includeBackground = false;

        CustomSlide? GetSlide()
        {
            // A null Destination falls back to the default destination key for the next slide.
            // Every other request type, chord chart included, yields null here and goes to the
            // chord chart branch.
            ArrangedCue? cue = imageRequestTransfer.ImageType switch
            {
                ProImageRequestTransferType.kProImageRequestTransferCurrentSlide => ActiveSlide,
                ProImageRequestTransferType.kProImageRequestTransferNextSlide => _slideEnvironments[Destination.GetValueOrDefault()].NextPhysical,
                var _ => null
            };

            // A missing cue gives no background.
            includeBackground = cue?.Source.GetIncludeBackground() ?? false;
            // Null when the cue is not a custom slide, so such a request leaves Image unchanged.
            return AsCustomSlide(cue);
        }

        // A current or next slide request renders that slide at its own size; a chord chart request
        // is answered only when the live slide carries a valid chord chart. Otherwise Image is left
        // as it came in.
        if (GetSlide() is { } slide)
        {
            // The same flag is passed for both background options, and the output is rendered at
            // the slide's own integer size on a transparent fill.
            imageRequestTransfer.Image = SlidePreviewRenderer.RenderSlidePreview(slide, new(slide.Size.Cast<int>(), includeBackground, includeBackground, System.Windows.Media.Colors.Transparent, UseScreenScalar: false));
        }
        else if (imageRequestTransfer.ImageType == ProImageRequestTransferType.kProImageRequestTransferChordChart
            && ActiveSlide?.Source.SlideAction?.Slide is CustomSlide { ChordChart.IsValid: true } chordSlide)
        {
            // The chord chart is used as a path; if LoadImage returns null, Image is set to null.
            imageRequestTransfer.Image = ImageHelper.LoadImage((string)chordSlide.ChordChart)?.ToBitmapHandle();
        }
    }

    /// <summary>
    /// Null when the cue is null, has no slide action, or its slide is not a CustomSlide.
    /// </summary>
    private static CustomSlide? AsCustomSlide(ArrangedCue? cue) => cue?.Source.SlideAction?.Slide as CustomSlide;

    private void ApplyPlaylistLiveRing(PresentationSlideCueInfo presentationSlideCueInfo)
    {
        // A licence report entry is added every time a presentation slide with RALVAVIA info goes
        // live, so triggering the same song repeatedly adds repeated entries.
        if (presentationSlideCueInfo.OriginalDocumentCue?.DocumentAction?.Presentation?.RALVAVIAInfo is {} docRALVAVIA)
        {
            _reportRepo.Add(new RALVAVIAReport(docRALVAVIA));
        }

        if (presentationSlideCueInfo.OriginalDocumentCue?.DocumentAction is { } document)
        {
            var playlist = presentationSlideCueInfo.OriginalPlaylist;
            // Missing song number, playlist name and arrangement name become empty strings, while
            // a missing playlist ID stays null.
            _applicationEventPublisher.Publish(new PresentationPlayed(document.Descriptor.ID, document.Descriptor.Name,
                document.Presentation?.RALVAVIAInfo?.SongNumber ?? "", playlist?.ID, playlist?.Name ?? "", document.ActiveArrangementName ?? ""));
        }
        
        // The playlist ring and active-media properties are updated even when there is no RALVAVIA
        // info to report: the presentation takes the ring from the library media that was live.
        ApplyPlaylistLiveRing((MediaCue?)null);
    }

    /// <summary>
    /// An item of the library playlist went live: the media, or null when it isn't media.
    /// </summary>
    private void ApplyPlaylistLiveRing(MediaCue? media) => ActiveLibraryMedia = media;
    
    /// <summary>
    /// ActiveLibraryMedia becomes the cue's original media, or null when there is none.
    /// </summary>
    private void ApplyPlaylistLiveRing(MediaCueInfo<ProPresenterCue> mediaInfo) => ApplyPlaylistLiveRing(mediaInfo.OriginalMedia);

    /// <summary>
    /// MostRecentActiveMedia is set on every call; the Input layer fills ActiveLiveVideo, and every
    /// other layer fills ActiveMediaBinBackground.
    /// </summary>
    private void ApplyPlaylistLiveRing(MediaCueInfo<MediaCue> mediaCueInfo)
    {
        var media = mediaCueInfo.OriginalMedia;
        
        this.MostRecentActiveMedia = media;

        if (mediaCueInfo.TriggerLayer is TriggerLayer.Input)
        {
            this.ActiveLiveVideo = media;
        }
        else
        {
            this.ActiveMediaBinBackground = media;
        }

        // Published after the slots are set, so handlers see the updated properties.
        _applicationEventPublisher.Publish(new VisualPlaylistActiveUpdated(media, mediaCueInfo.OriginalPlaylist));
    }

    /// <summary>
    /// Only ActiveLibraryMedia depends on the live ring check; the remaining slots are cleared
    /// regardless of it.
    /// </summary>
    private void ClearNowRunningMediaIfNoLiveRings(MediaCue media, MediaCueInfo<MediaCue> mediaCueInfo)
    {
        //If there are no more live rings in any playlist, we should be clearing this out.
        if (!_playlistLiveRing.HasLiveOperation)
        {
            ActiveLibraryMedia = null;
        }
        
        // The stopped media is kept in _previouslyActiveBackground only when it was the most
        // recent one.
        if (MostRecentActiveMedia == media)
        {
            _previouslyActiveBackground = MostRecentActiveMedia;
            MostRecentActiveMedia = null;
        }
        // Layers other than Background and Input leave both of these slots unchanged.
        if (mediaCueInfo.TriggerLayer is TriggerLayer.Background)
        {
            ActiveMediaBinBackground = null;
        }

        if (mediaCueInfo.TriggerLayer is TriggerLayer.Input)
        {
            ActiveLiveVideo = null;
        }

        // Published with nulls on every call, even when the stopped media was not the active one.
        _applicationEventPublisher.Publish(new VisualPlaylistActiveUpdated(null, null));
    }

    /// <summary>
    /// Audio counterpart: undoes what ApplyAudioLiveRing recorded for this media.
    /// </summary>
    private void ClearNowRunningMediaIfNoLiveRings(MediaCue media)
    {
        if (MostRecentActiveAudio == media)
        {
            _previouslyActiveAudio = MostRecentActiveAudio;
            MostRecentActiveAudio = null;
        }

        // AudioTrack audio lives in the single ActiveAudio slot; all other audio types go in
        // ActiveAudioItems.
        if (ActiveAudio == media && media.MediaAction?.AudioMedia?.AudioType == AudioType.AudioTrack)
        {
            ActiveAudio = null;
            _applicationEventPublisher.Publish(new AudioPlaylistActiveUpdated(null, null));
            // Returning here is consistent with ApplyAudioLiveRing, which never adds AudioTrack
            // audio to ActiveAudioItems.
            return;
        }

        // Media that is not in ActiveAudioItems is ignored.
        if (ActiveAudioItems.Contains(media))
        {
            ActiveAudioItems.Remove(media);
        }
    }

    private void ApplyAudioLiveRing(MediaCue mediaCue, Playlist<MediaCue> playlist)
    {
        var media = mediaCue;
        // Recorded before the type check, so every audio type becomes the most recent audio.
        MostRecentActiveAudio = media;

        if (media.MediaAction?.AudioMedia?.AudioType == AudioType.AudioTrack)
        {
            ActiveAudio = media;
            _applicationEventPublisher.Publish(new AudioPlaylistActiveUpdated(ActiveAudio, playlist));
        }
        else
        {
            ActiveAudioItems.Add(media);
        }

        // Raised with true for both branches.
        AudioTriggered?.Invoke(media, true);
    }

    private void UpdateAutoAdvance(ResourceAddress address, AutoAdvancedUpdateInfo autoAdvanceInfo)
    {
        // Passes the layer from the address along with the auto-advance flag and progress.
        WillGotoNextUpdated?.Invoke(address.Layer, autoAdvanceInfo.WillAutoAdvance, autoAdvanceInfo.Progress);
    }

    private void UpdateSlideOnStageOnly(SlideOnStageOnlyUpdateInfo slideOnStageInfo)
    {
        SlideOnStageDisplayOnly = slideOnStageInfo.IsOnStageOnly;
    }

    private void UpdateSlideBuildPosition(SlideCueInfo slideCueInfo, int buildIndex, OutputDestination destination)
    {
        if (slideCueInfo.OriginalCurrentSlide is not null)
        {
            // The index is stored on the slide object when one is present, and always in the
            // per-destination positions.
            slideCueInfo.OriginalCurrentSlide.BuildPosition = buildIndex;
        }

        SlideBuildPositions.SetBuildPosition(destination, buildIndex);
    }

    /// <summary>
    /// The values passed in are captured and only read when the wrapped callback runs.
    /// </summary>
    private Rearmable.IRearmable PlaybackMarkerUpdateClosure(ProLayerIndex layer, MediaBase? media, PlaybackMarkerCollection? playbackMarkers, TriggerOperation? op, ProResourceState state, bool cleared = false)
    {
        IPlaybackMarker[] GetMarkersRelativeToMedia(bool relative)
        {
            // A cleared update, missing media or missing markers sends an empty marker list.
            if (cleared || media is null || playbackMarkers is null)
            {
                return Array.Empty<IPlaybackMarker>();
            }

            // In relative mode transport media uses its InPoint..OutPoint window; non-transport
            // media gets Zero..Zero, so only markers at zero remain. In absolute mode the window
            // is Zero..MaxValue. Example: InPoint 5s and OutPoint 20s keep a marker at 8s, cloned
            // relative to 5s, and drop one at 25s.
            var inPoint = relative && media is ITransportMedia mediaWithTransport ? mediaWithTransport.Transport.InPoint : TimeSlice.Zero;
            var outPoint = relative ? (media is ITransportMedia mediaWithTransport2 ? mediaWithTransport2.Transport.OutPoint : TimeSlice.Zero) : TimeSlice.MaxValue;

            return playbackMarkers.Where(m => m.Timestamp >= inPoint && m.Timestamp <= outPoint).Select(m => m.CloneRelativeTo(inPoint, true)!).ToArray();
        }

        void Callback()
        {
            // Without an operation the callback does nothing.
            if (op is not null)
            {
                // The core receives absolute markers, while transport status receives markers
                // relative to the in point.
                ProCore.UpdateMediaPlaybackMarkers(op.Handle!, layer, new Pro.SerializationInterop.RVProtoData.Action
                {
                    Media = new Pro.SerializationInterop.RVProtoData.Action.Types.MediaType
                    {
                        Markers =
                        {
                            GetMarkersRelativeToMedia(false).Select(m => m.Serialize()),
                        },
                    },
                });

                _transportStatus.UpdateMedia(layer, media, GetMarkersRelativeToMedia(true), state);
            }
        }

        return ClosureWrapper(Callback);
    }
}
