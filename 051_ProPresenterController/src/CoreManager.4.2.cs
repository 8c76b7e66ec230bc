/*
 * Keeps per-output slide environments and the next/previous playlist items in step with the active
 * playlist, arrangement and slides. When a trigger operation advances, it works out which
 * presentation slide or media item should follow and packs it into a TriggerCue that carries the
 * current operation's handle. It rebuilds stage layout data and sends it only after any pending
 * display settings have been flushed, with the pending flag shared between the debounce timer path
 * and the stage path. It clears the active playlist when that playlist is removed, and fills slide
 * element transfers with bitmaps rendered from an operation's slide pool.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media.Imaging;
using CommunityToolkit.Mvvm.ComponentModel;
using Google.Protobuf;
using ProPresenter.Controller;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.Controller.Triggering;
using ProPresenter.DataUtilities;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.Collections;
using ProPresenter.DO.Events.Application;
using ProPresenter.DO.Events.Geometry;
using ProPresenter.DO.Events.Triggering;
using ProPresenter.DO.Library;
using ProPresenter.DO.Media;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.OutputConfiguration.Devices;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Phantom;
using ProPresenter.Reactive.Events;
using ProPresenter.Rendering;
using ProPresenter.Settings;
using ProPresenter.Settings.Configuration;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Extensions;
using Pro.Common.Mathematics;
using Pro.Common.MessageService;
using Pro.Common.Reactive;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Threading;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.DO.Triggering.CompletionTargets;
using Pro.DO.Utility;
using BezierPath = ProPresenter.DO.Slide.Custom.Elements.BezierPath;
using BitmapSource = System.Windows.Media.Imaging.BitmapSource;
using CueTriggeredMessage = ProPresenter.DO.Cues.CueTriggeredMessage;
using TriggerCue = Pro.SerializationInterop.RVProtoData.TriggerCue;
using TriggerOptions = Pro.SerializationInterop.RVProtoData.TriggerOptions;
using TriggerSource = Pro.SerializationInterop.RVProtoData.TriggerSource;

namespace ProPresenter.Controller;

public partial class CoreManager : LinkedNotifyPropertyChangedBase, IInternalCoreManager
{
    /// <summary>
    /// With no slide given and no forced update, the destination's current active slide is used,
    /// falling back to its previously active slide. A forced update with a null slide passes null
    /// through, and the playlist item defaults to ActivePlaylistItem.
    /// </summary>
    private void UpdateSlideEnvironments(OutputDestination destination, ArrangedCue? activeSlide = null, ProPresenterCue? playlistItem = null, bool forceUpdateNext = false)
    {
        if (activeSlide is null && !forceUpdateNext)
        {
            activeSlide = ActiveSlides[destination]
                          ?? PreviouslyActiveSlides[destination];
        }

        _slideEnvironments[destination].Update(ActiveLibraryPlaylist, playlistItem ?? ActivePlaylistItem, activeSlide, forceUpdateNext);
    }

    /// <summary>
    /// Both neighbours are computed from the same ActiveLibraryPlaylist and ActivePlaylistItem, so
    /// call this after either of those changes.
    /// </summary>
    private void UpdateNextPresentations()
    {
        NextPresentation = TriggerHelper.FindNextPlaylistItem(ActiveLibraryPlaylist, ActivePlaylistItem);
        PreviousPresentation = TriggerHelper.FindPreviousPlaylistItem(ActiveLibraryPlaylist, ActivePlaylistItem);
    }

    private void HookupArrangementChanged(IDocumentCue? newDocumentCue)
    {
        // Disposing the old subscription first means only the newest document's arrangement
        // changes reach ArrangedCues_CollectionChanged; a null document is still wrapped in a new
        // subscription.
        _activeCuesChangedSubscription?.Dispose();
        _activeCuesChangedSubscription = new ActiveArrangementChangeSubscription(newDocumentCue, ArrangedCues_CollectionChanged);
    }

    private void ArrangedCues_CollectionChanged()
    {
        // Every OutputDestination value is checked, and only destinations whose link UpdateLink
        // reports as updated get their environment refreshed and an ActiveSlide notification.
        foreach (var output in Enum.GetValues<OutputDestination>())
        {
            if (ActiveSlides.UpdateLink(output))
            {
                // This uses the output being looped over and its active slide. forceUpdateNext
                // makes the next slide be recomputed after the arrangement changed.
                UpdateSlideEnvironments(output, ActiveSlides[output], forceUpdateNext: true);
                OnPropertyChanged(nameof(ActiveSlide));
            }
        }
    }

    /// <summary>
    /// Returns null when the current operation is not a slide cue, the document has no action, the
    /// next slide is not a CustomSlide, the destination is neither Main nor Audience, or nothing
    /// follows. A following media item yields a media TriggerCue, and otherwise a presentation
    /// TriggerCue is built for the slide after the current one.
    /// </summary>
    private TriggerCue? ResolveNextPresentationCue(TriggerOperation currOp, TriggerOperation nextOp)
    {
        if (currOp.CueInfo is not SlideCueInfo info)
        {
            return null;
        }

        var originalPlaylist = info.OriginalPlaylist;
        var mutableDocument = info.OriginalDocumentCue;
        if (mutableDocument?.DocumentAction is null)
        {
            return null;
        }

        var nextArrangedCue = TriggerHelper.FindNextLogicalSlide(originalPlaylist, (ProPresenterCue?)mutableDocument, info.OriginalCurrentSlide);

        // LoopToBeginning wraps to the first enabled arranged cue even when a later slide exists.
        // A slideshow wraps the same way, but only once it has run out of slides.
        var loopToBeginning = info.OriginalCurrentSlide?.Source.GotoNext?.LoopToBeginning;
        if (loopToBeginning is true
            || (nextArrangedCue is null && mutableDocument.DocumentAction.Presentation?.SlideShowEnabled is true))
        {
            nextArrangedCue = TriggerHelper.GetActiveArrangement(mutableDocument)?.ArrangedCues.FirstOrDefault(a => a.Source.IsEnabled);
        }

        var isNextCueInNewPlaylist = false;
        // While the next slide is still in the same document, the document itself is the cue whose
        // playlist location becomes the trigger source.
        var nextCue = nextArrangedCue is null ? null : (ProPresenterCue?)mutableDocument;

        // If we reach the end of the current slideshow, attempt to advance
        // to the next playlist item.
        if (nextArrangedCue is null && originalPlaylist?.Contains(mutableDocument) is true)
        {
            nextCue = TriggerHelper.FindNextPlaylistItem(originalPlaylist, mutableDocument);
            // A following document becomes the new source for its first enabled slide, and the
            // flag later registers an expected active playlist item change.
            if (nextCue is IDocumentCue newMutableDocument)
            {
                isNextCueInNewPlaylist = true;
                mutableDocument = newMutableDocument;
                nextArrangedCue = TriggerHelper.GetActiveArrangement(mutableDocument)?.ArrangedCues.FirstOrDefault(a => a.Source.IsEnabled);
            }
            else if (nextCue is MediaCue mediaCue)
            {
                // A following media item is sent with ContentDestination None and no presentation
                // data. Its Playlist is taken from the current document's parent, because
                // mutableDocument is not reassigned on this branch.
                nextOp.AttachMediaCueInfo(ProPresenter.Controller.Triggering.CueLocation.Presentation, mediaCue, originalPlaylist);
                ExpectActivePlaylistItem(nextOp.Handle);
                ExpectPlaylistLiveRingAdvance(nextOp.Handle, mediaCue);

                return new TriggerCue
                {
                    TriggerHandle = currOp.Handle.RawValue,
                    TriggerOptions = new TriggerOptions
                    {
                        ContentDestination = Pro.SerializationInterop.RVProtoData.Action.Types.ContentDestination.None
                    },
                    Cue = nextCue.Serialize(),
                    Presentation = null,
                    Playlist = mutableDocument.PlaylistParent?.ProtoSerialize(),
                    ClientData = 0
                };
            }
        }

        if (nextArrangedCue is not null)
        {
            // The slide after the next one is looked up as well and passed along as the live
            // ring's upcoming slide.
            var newActiveCue = TriggerHelper.FindNextLogicalSlide(originalPlaylist, mutableDocument, nextArrangedCue, true, true)?.Source;
            var cueMessage = nextArrangedCue.Source.Serialize();
            // Cloning keeps the library's slide objects separate from those handed to the trigger;
            // a slide that is not a CustomSlide ends resolution with null.
            var newSlide = (nextArrangedCue.Source.SlideAction?.Slide as CustomSlide)?.Clone();
            if (newSlide is null)
            {
                return null;
            }

            // The live ring slide is another clone, added to the pool, while newSlide itself is
            // serialized and attached below.
            var liveRingSlide = newSlide.Clone();
            nextOp.SlidePool.AddSlide(liveRingSlide);

            // Update the Completion Target of the next presentation slide if
            // slideshow is enabled and the next presentation slide has
            // Completion Target type set to Nothing. This results in 
            // auto-advancing between slides in a slideshow.
            if (cueMessage.CompletionTargetType is Pro.SerializationInterop.RVProtoData.Cue.Types.CompletionTargetType.None
                && mutableDocument.DocumentAction?.Presentation?.SlideShowEnabled is true)
            {
                cueMessage.CompletionActionType = Pro.SerializationInterop.RVProtoData.Cue.Types.CompletionActionType.Next;
                cueMessage.CompletionTargetType = Pro.SerializationInterop.RVProtoData.Cue.Types.CompletionTargetType.Time;
                // For example, a SlideShowDuration of 5 becomes a CompletionTime of 5 with a Next
                // action, so the slide advances on its own after that time.
                cueMessage.CompletionTime = mutableDocument.DocumentAction.Presentation.SlideShowDuration;
            }

            var nextLiveRingSlide = (newActiveCue?.SlideAction?.Slide as CustomSlide)?.Clone();
            // The preview slide is a clone of the upcoming slide, so the pool holds its own copy
            // apart from the one given to the attach call.
            var livePreviewSlide = nextLiveRingSlide?.Clone();
            nextOp.SlidePool.AddSlide(livePreviewSlide);

            // The document's destination picks between presentation and announcement cue info; any
            // other destination gives up with null.
            switch (mutableDocument.DocumentAction?.Destination)
            {
                case OutputDestination.Main:
                    nextOp.AttachPresentationSlideCueInfo(nextArrangedCue, newActiveCue, newSlide.Serialize()?.BaseSlide, newSlide, nextLiveRingSlide, originalPlaylist, mutableDocument);
                    break;
                case OutputDestination.Audience:
                    nextOp.AttachAnnouncementSlideCueInfo(nextArrangedCue, newActiveCue, newSlide.Serialize()?.BaseSlide, newSlide, nextLiveRingSlide, originalPlaylist, mutableDocument);
                    break;
                default:
                    return null;
            }

            if (isNextCueInNewPlaylist)
            {
                ExpectActivePlaylistItem(nextOp.Handle);
            }

            // CueIndex is the arranged cue's Index minus one, so an arranged cue with Index 3 is
            // sent as CueIndex 2. The arrangement ID comes from the document's active arrangement
            // at this moment.
            var triggerCue = new TriggerCue
            {
                TriggerHandle = currOp.Handle.RawValue,
                TriggerOptions = new TriggerOptions
                {
                    ContentDestination = mutableDocument.DocumentAction.Destination.ToProtoDestination(),
                    TriggerSource = GetTriggerSource(originalPlaylist, nextCue)

                },
                Cue = cueMessage,
                Presentation = new TriggerCue.Types.PresentationCue
                {
                    Presentation = mutableDocument.DocumentAction.Presentation?.Serialize(),
                    ArrangementId = TriggerHelper.GetActiveArrangement(mutableDocument)?.ID.ToUUID(),
                    CueIndex = nextArrangedCue.Index - 1
                },
                Playlist = mutableDocument.PlaylistParent?.ProtoSerialize(),
                ClientData = 0
            };

            return triggerCue;
        }

        return null;
    }

    /// <summary>
    /// Gets the trigger source for Playlist resources
    /// </summary>
    private static TriggerSource? GetTriggerSource<T>(Playlist<T>? playlist, ProPresenterCue? item) where T : ProPresenterCue
    {
        // Both a playlist and an item are needed to address a playlist location; if either is
        // missing there is no trigger source.
        if (playlist is null || item is null)
        {
            return null;
        }

        return new TriggerSource
        {
            PlaylistLocation = new TriggerSource.Types.Playlist
            {
                Identifier = playlist.ID.ToUUID(),
                ItemIdentifier = item.ID.ToUUID()
            }
        };
    }

    /// <summary>
    /// Gets the trigger source for Library resources
    /// </summary>
    private static TriggerSource? GetTriggerSource(SlideCue? slide)
    {
        if (slide is null)
        {
            return null;
        }

        // A missing parent presentation or source file leaves the path or name as an empty string,
        // not null.
        return new TriggerSource
        {
            LibraryLocation = new TriggerSource.Types.Library
            {
                Path = slide.ParentPresentation?.SourceFile?.FullPath ?? string.Empty,
                PresentationName = slide.ParentPresentation?.Name ?? string.Empty
            }
        };
    }

    /// <summary>
    /// Only a playlist that allows going next and holds more than one item can supply a next media
    /// item; otherwise, or when nothing matches, null is returned. Shuffle on an audio playlist
    /// picks a random other cue, and otherwise the current item's completion target decides.
    /// </summary>
    private TriggerCue? ResolveNextMediaCue(TriggerOperation currOp, TriggerOperation nextOp)
    {
        var currMedia = (currOp.CueInfo as MediaCueInfo<MediaCue>)?.OriginalMedia;
        var playlist = (currOp.CueInfo as MediaCueInfo<MediaCue>)?.OriginalPlaylist;

        MediaCue? nextMedia = null;
        if (
            playlist is not null
            && playlist.Type.CanGotoNext()
            && playlist.Count > 1
        )
        {
            // Announcement audio never chains into another item.
            if (currMedia?.MediaAction?.AudioMedia?.AudioType is AudioType.Announcement)
            {
                return null;
            }

            if (
                playlist is AudioPlaylist audioList
                && _app.ShuffleEnabled
            )
            {
                nextMedia = audioList.GetRandomCue(c => c != currMedia, currMedia is null ? [] : [currMedia]);
            }
            else
            {
                switch (currMedia?.CompletionTarget.Type)
                {
                    case Pro.DO.Triggering.CompletionTargetType.Next:
                        MediaCue? toNextCue(MediaCue? c)
                        {
                            // Wraps around the playlist: with 4 items and the current one at index
                            // 3, the result is index 0. An item that is not found gives IndexOf
                            // -1, which becomes index 0.
                            var nextIndex = playlist.IndexOf(c) + 1;
                            nextIndex %= playlist.Count;

                            return playlist.ElementAtOrDefault(nextIndex);
                        }

                        var cue = currMedia;
                        do
                        {
                            cue = toNextCue(cue);
                            nextMedia = cue;
                        }
                        // Video items whose audio is an announcement are skipped, so stepping
                        // continues past them to the following item.
                        while (
                            nextMedia is not null
                            && nextMedia.MediaAction?.Media.MediaType is MediaType.Video
                            && nextMedia.MediaAction.AudioMedia?.AudioType == AudioType.Announcement
                        );
                        break;
                    case Pro.DO.Triggering.CompletionTargetType.Random:
                        // Passes the current item in as matchingCues for the random pick.
                        nextMedia = playlist.GetRandomCue(matchingCues: [currMedia]);
                        break;
                    case Pro.DO.Triggering.CompletionTargetType.Cue:
                        var nextCueTarget = (CueTarget)currMedia.CompletionTarget;
                        // Matches by library action resource ID against the target's CueID; no
                        // match leaves nextMedia null.
                        nextMedia = playlist.FirstOrDefault(m => Equals(m.GetLibraryActionResourceID(), nextCueTarget.CueID));
                        break;
                    case Pro.DO.Triggering.CompletionTargetType.First:
                        nextMedia = playlist.FirstOrDefault();
                        break;
                }
            }

            // Media cue info is attached only when a next item exists and the current operation
            // has a location; the TriggerCue below is still built even without a location.
            if (nextMedia is not null && currOp.CueInfo?.Location is not null)
            {
                nextOp?.AttachMediaCueInfo(currOp.CueInfo.Location, nextMedia, playlist);
            }
        }

        if (nextMedia is null)
        {
            return null;
        }

        // No TriggerOptions are sent for media, unlike the presentation path, which sets a
        // destination and source.
        return new TriggerCue
        {
            TriggerHandle = currOp.Handle.RawValue,
            TriggerOptions = null,
            Cue = nextMedia.Serialize(),
            Presentation = null,
            Playlist = playlist?.ProtoSerialize(),
            ClientData = 0
        };
    }

    private void OutputConfigurationChanged()
    {
        // The flag records that settings wait to be sent, and Stop then Start restarts the timer's
        // delay, so a burst of changes pushes back one deferred send.
        _outputChangePending = true;
        _displaySettingsTimer.Stop();
        _displaySettingsTimer.Start();
    }

    private void TriggerStageLayouts(StageDataUpdateSource source)
    {
        // Ensure any display settings are out before triggering stage action.
        FlushDisplaySettings();

        // The previous stage data is kept so its layout-to-screen mapping can be compared with the
        // new one.
        var oldScreens = _stageDoc;
        _stageDoc = new StageData(DataVault.StagePresentation?.SerializeStageDocument());
        SendData(new()
        {
            StageDocument = _stageDoc.StageDocProto
        });

        // Update sources ordered at or below ProPresenterLibrary send only screens whose layouts
        // changed; higher sources send the whole screen layout map.
        var changedScreens = source <= StageDataUpdateSource.ProPresenterLibrary
            ? GetScreensWithUpdatedLayout(oldScreens, _stageDoc, OutputConfiguration.StageScreenLayoutMap)
            : OutputConfiguration.StageScreenLayoutMap.Serialize();

        TriggerStageAction(changedScreens, source.HasFlag(StageDataUpdateSource.Initialization));

        NetworkCommandTrigger.OnChangeStageLayout(OutputConfiguration.StageScreenLayoutMap);
        _messageService.PublishMessage(new CueTriggeredMessage(OutputConfiguration.StageScreenLayoutMap));
    }

    private static IEnumerable<Pro.SerializationInterop.RVProtoData.Stage.Types.ScreenAssignment> GetScreensWithUpdatedLayout(
        StageData oldScreens,
        StageData newScreens,
        StageScreenLayoutMap currentMap)
    {
        // Without a new stage document nothing is sent; without an old one every screen counts as
        // changed.
        if (newScreens.StageDocProto is null)
        {
            return [];
        }

        if (oldScreens.StageDocProto is null)
        {
            return currentMap.Serialize();
        }

        // A layout counts as changed when any of its screens maps to a different value than
        // before. Each screen UUID is looked up in the old map by indexer, and the inner lambda's
        // s shadows the outer layout variable.
        var changedScreenIds = newScreens.StageDocProto.Layouts
            .Where(s => s.Screens.Any(s => !oldScreens.LayoutScreenIDMap[s.Uuid].Equals(newScreens.LayoutScreenIDMap[s.Uuid])))
            .Select(s => s.Uuid)
            .ToArray();

        // We need to return a serialized layout map containing all screens
        // that are using a layout where a screen has been updated
        return currentMap.Serialize()
            .Where(s => changedScreenIds.Any(id => s.Layout.ParameterUuid.Equals(id)));
    }

    private void FlushDisplaySettings()
    {
        // Exchange reads and clears the flag in one atomic step, so of two callers racing here
        // only one sends the pending configuration.
        if (Interlocked.Exchange(ref _outputChangePending, false))
        {
            _workspaceDebouncer.Invoke((OutputConfiguration.Serialize(), false));
        }
    }

    private void PlaylistLibraryChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Nothing is cleared unless an active item exists and it still belongs to the active
        // library playlist.
        if (ActivePlaylistItem is null)
        {
            return;
        }

        if (ActiveLibraryPlaylist?.Contains(ActivePlaylistItem) is not true)
        {
            return;
        }

        var deletedPlaylists = e.OldItems?.Cast<IPlaylist<ProPresenterCue>>();
        if (deletedPlaylists is null)
        {
            return;
        }

        foreach (var deletedPlaylist in deletedPlaylists)
        {
            // Only Remove actions count. The active playlist and item are cleared when the removed
            // playlist is the active one or a group that contains it.
            if (e.Action is NotifyCollectionChangedAction.Remove && ActiveLibraryPlaylist is not null)
            {
                if (deletedPlaylist != ActiveLibraryPlaylist
                    && (deletedPlaylist as GroupPlaylist<ProPresenterCue>)?.ContainsChild(ActiveLibraryPlaylist) is not true)
                {
                    continue;
                }

                ActiveLibraryPlaylist = null;
                ActivePlaylistItem = null;
            }
        }
    }

    /// <summary>
    /// Line lengths are pixel heights for vertical segments and pixel widths otherwise, with 0 for
    /// a missing bitmap; an empty array returns default. For example, horizontal segments of 100x50
    /// and 80x50 with the first at offset (10,20) give size (180,50) and center (100,45).
    /// </summary>
    private static (Vector2<double> center, Vector2<double> size, int[] lineLengths) CalculateSegmentBounds(IBitmapHandle[] bitmaps, bool isVertical)
    {
        if (bitmaps.FirstOrDefault() is not { } segment)
        {
            return default;
        }

        var lineLengths = new int[bitmaps.Length];

        for (var i = 0; i < bitmaps.Length; i++)
        {
            var bitmap = bitmaps[i].BitmapSource;
            lineLengths[i] = isVertical ? bitmap?.PixelHeight ?? 0 : bitmap?.PixelWidth ?? 0;
        }

        var width = isVertical ? segment.RenderSize.X : bitmaps.Sum(b => b.RenderSize.X);
        var height = isVertical ? bitmaps.Sum(b => b.RenderSize.Y) : segment.RenderSize.Y;
        var size = new Vector2<double>(width, height);

        // Vertical layouts add only half the width, so the y value stays at the first segment's
        // offset.
        return (segment.RenderOffset + new Vector2<double>(size.X, isVertical ? 0 : size.Y) / 2, size, lineLengths);
    }

    private void SegmentedElementTransfer(RenderingMode renderMode, TriggerOperation currentOp, SlideElementTransfer elementTransfer)
    {
        // When the pool cannot supply segments, or supplies none, the transfer is left as it was.
        if (!currentOp.SlidePool.TryGetSegments(elementTransfer.ElementID,
                renderMode,
                p => ResolvePath(p, currentOp, elementTransfer),
                out var bitmaps,
                out var isVertical))
        {
            return;
        }

        if (bitmaps.Empty())
        {
            return;
        }

        var (offset, size, lineLengths) = CalculateSegmentBounds(bitmaps, isVertical);

        elementTransfer.RenderOffset = offset;
        elementTransfer.RenderSize = size;
        elementTransfer.SegmentSizes = lineLengths;
        // The list is replaced with all segment bitmaps, in the order the pool returned them.
        elementTransfer.BitmapSourceList = [..bitmaps];
    }

    private void SingleElementTransfer(RenderingMode renderMode, TriggerOperation currentOp, SlideElementTransfer elementTransfer)
    {
        // Unlike the segmented path, a found bitmap is appended to the existing list, not written
        // in place of it.
        if (!currentOp.SlidePool.TryGetBitmap(elementTransfer.ElementID,
                renderMode,
                elementTransfer.TextIndex,
                p => ResolvePath(p, currentOp, elementTransfer),
                out var bitmap))
        {
            return;
        }

        elementTransfer.RenderOffset = bitmap.RenderOffset;
        elementTransfer.RenderSize = bitmap.RenderSize;
        elementTransfer.BitmapSourceList.Add(bitmap);
    }

    private void HandleSlideElementTransfer(TriggerAddress address, SlideElementTransfer elementTransfer)
    {
        // A stale address with no live operation is ignored.
        if (!address.TryGetOperation(out var operation))
        {
            return;
        }

        var renderMode = GetRenderModeFromLayer(elementTransfer.ElementLayer);
        // Preview rendering uses segmented bitmaps, while every other mode sends a single bitmap.
        if (renderMode is RenderingMode.Preview)
        {
            SegmentedElementTransfer(renderMode, operation, elementTransfer);
        }
        else
        {
            SingleElementTransfer(renderMode, operation, elementTransfer);
        }
    }
}
