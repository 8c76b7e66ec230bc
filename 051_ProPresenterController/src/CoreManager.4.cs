/*
 * Tracks the live and previously live slide for each output destination and works out which cue
 * should follow a running trigger operation, for both presentation slides and media.
 * UpdateActiveSlide keeps ActiveSlides, PreviouslyActiveSlides and SlideBuildPositions in step,
 * and UpdateSlideEnvironments then refreshes the per-destination slide environment from that
 * state. ResolveNextPresentationCue and ResolveNextMediaCue attach cue info to the next operation
 * and return a TriggerCue that carries the current operation's handle. Output configuration
 * changes set a pending flag and restart a timer; FlushDisplaySettings consumes that flag when
 * TriggerStageLayouts rebuilds and sends stage data. Removing a playlist from the library clears
 * the active playlist state, and segment bounds are computed for a row or column of bitmaps.
 */
using System.Collections.Specialized;
using Pro.DO.Utility;
using ProPresenter.Controller.Triggering;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Slide.Custom;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Action.Types;
using Pro.DO.Triggering;
using Pro.DO.Triggering.CompletionTargets;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenter.Controller;

public partial class CoreManager : LinkedNotifyPropertyChangedBase, IInternalCoreManager
{
    /// <summary>
    /// An invalid handle means the slide is no longer live, so the pair moves into
    /// PreviouslyActiveSlides, ActiveSlides gets nulls and the build position resets to 0. A valid
    /// handle does the reverse. The build position comes from trackedBuildCount, then
    /// slide.BuildCount, then 0; for example, a valid handle with no tracked count and a slide
    /// whose BuildCount is 3 gives 3.
    /// </summary>
    private void UpdateActiveSlide(
        OutputDestination destination, 
        IDocumentCue documentCue, 
        ArrangedCue slide,
        TriggerHandle handle,
        int? trackedBuildCount = null)
    {
        ActiveSlides.SetActiveCue(
            destination,
            handle == TriggerHandle.Invalid
                ? null
                : slide,
            handle == TriggerHandle.Invalid
                ? null
                : documentCue,
            handle);
        PreviouslyActiveSlides.SetActiveCue(
            destination,
            handle == TriggerHandle.Invalid
                ? slide
                : null,
            handle == TriggerHandle.Invalid
                ? documentCue
                : null,
            handle);
        SlideBuildPositions.ResetBuildPosition(
            destination,
            handle == TriggerHandle.Invalid
                ? 0
                : trackedBuildCount ?? (slide?.BuildCount ?? 0));
        
        // Raised only after all three stores agree, so listeners that read ActiveSlide see a
        // consistent state.
        OnPropertyChanged("ActiveSlide");
    }
    
    /// <summary>
    /// Re-applies the handle already active on Destination to the given slide, so a live slide
    /// stays live and an ended one stays previous. A null slide or a null Destination changes
    /// nothing.
    /// </summary>
    public void ResetActiveSlide(IDocumentCue documentCue, ArrangedCue slide)
    {
        if (slide == null) return;
        
        if (Destination is { } destination)
        {
            var handle = ActiveSlides.GetActiveHandle(destination);
            
            UpdateActiveSlide(destination, documentCue, slide, handle);
            // Reads the ActiveSlide property after the update above; forceUpdateNext passes it
            // through even when it is null.
            UpdateSlideEnvironments(destination, ActiveSlide, forceUpdateNext: true);
            // Listeners get build index 0 here, matching a slide that starts again from its first
            // build.
            SlideTriggered?.Invoke(slide, 0, destination);
        }
    }

    /// <summary>
    /// Without a slide and without forcing, the environment falls back to the active slide and then
    /// the previously active one, so it still reflects the last slide after that slide has ended.
    /// The playlist item defaults to ActivePlaylistItem.
    /// </summary>
    private void UpdateSlideEnvironments(
        OutputDestination destination, 
        ArrangedCue activeSlide = null, 
        ProPresenterCue playlistItem = null, 
        bool forceUpdateNext = false)
    {
        if (activeSlide == null && !forceUpdateNext)
        {
            activeSlide = ActiveSlides[destination] ?? PreviouslyActiveSlides[destination];
        }

        _slideEnvironments[destination].Update(ActiveLibraryPlaylist, playlistItem ?? ActivePlaylistItem, activeSlide, forceUpdateNext);
    }

    private void UpdateNextPresentations()
    {
        NextPresentation = TriggerHelper.FindNextPlaylistItem(ActiveLibraryPlaylist, ActivePlaylistItem);
        PreviousPresentation = TriggerHelper.FindPreviousPlaylistItem(ActiveLibraryPlaylist, ActivePlaylistItem);
    }

    /// <summary>
    /// The old subscription is disposed first so that only the newest document's arrangement
    /// changes reach the handler, which runs on the dispatcher rather than on the thread that
    /// raised the change.
    /// </summary>
    private void HookupArrangementChanged(IDocumentCue newDocumentCue)
    {
        _activeCuesChangedSubscription?.Dispose();
        _activeCuesChangedSubscription = new ActiveArrangementChangeSubscription(
            newDocumentCue, 
            () => _dispatcher.InvokeAsync(ArrangedCues_CollectionChanged).ExecuteAsync()
        );
    }

    private void ArrangedCues_CollectionChanged()
    {
        // Only destinations whose link UpdateLink reports as updated get their environment
        // refreshed and a property notification.
        foreach (var destination in Enum.GetValues<OutputDestination>())
        {
            if (ActiveSlides.UpdateLink(destination))
            {
                UpdateSlideEnvironments(destination, ActiveSlides[destination], forceUpdateNext: true);
                OnPropertyChanged(nameof(ActiveSlide));
            }
        }
    }

    /// <summary>
    /// Looks for the next slide in the same document first. If there is none, it takes the next
    /// playlist item: a document starts at its first enabled slide, and a media item is sent as a
    /// media trigger. Returns null for non-slide operations, documents without an action,
    /// unsupported media, non-custom slides and destinations other than Presentation and
    /// Announcements.
    /// </summary>
    private TriggerCue ResolveNextPresentationCue(TriggerOperation currOp, TriggerOperation nextOp)
    {
        if (currOp.CueInfo is not SlideCueInfo currCueInfo) return null;
        
        var currentPlaylist = currCueInfo.OriginalPlaylist;
        var documentCue = currCueInfo.OriginalDocumentCue;

        if (documentCue?.DocumentAction == null) return null;

        var nextSlide = TriggerHelper.FindNextLogicalSlide(currentPlaylist, (ProPresenterCue)documentCue, currCueInfo.OriginalCurrentSlide);

        // A loop-to-beginning setting on the current slide restarts the arrangement even when a
        // later slide exists. A slideshow does the same only when no later slide is found.
        var loopToBeginning = currCueInfo.OriginalCurrentSlide?.Source.GotoNext?.LoopToBeginning ?? false;
        
        if (loopToBeginning || (nextSlide == null && (documentCue.DocumentAction.Presentation?.SlideShowEnabled ?? false)))
        {
            nextSlide = TriggerHelper.GetActiveArrangement(documentCue)?.ArrangedCues.FirstOrDefault(a => a.Source.IsEnabled);
        }

        var nextItemIsPlaylistItem = false; 
        
        // nextCue stays the current document while the next slide lies inside it; it is used later
        // to build the playlist trigger source.
        ProPresenterCue nextCue = nextSlide == null 
            ? null 
            : (ProPresenterCue)documentCue;
        
        // The playlist is consulted only when nothing remains in the document and the document
        // itself belongs to that playlist.
        if (nextSlide == null && currentPlaylist?.Contains((ProPresenterCue)documentCue) == true)
        {
            nextCue = TriggerHelper.FindNextPlaylistItem(currentPlaylist, (ProPresenterCue)documentCue);

            if (nextCue is IDocumentCue nextDocumentCue)
            {
                nextItemIsPlaylistItem = true;
                
                documentCue = nextDocumentCue;
                nextSlide = TriggerHelper.GetActiveArrangement(documentCue)?.ArrangedCues.FirstOrDefault(a => a.Source.IsEnabled);
            }
            else if (nextCue is MediaCue nextMediaCue)
            {
                // If the next thing that's up is a media cue, don't stream it to the
                // stage, just send a cue to trigger it (and its slides as well, if
                // applicable).
                if (nextMediaCue.HoldsUnsupportedMedia) return null;

                if (nextCue is MediaCue nextMedia)
                {
                    // The cue info and the expectations are keyed to the next operation's handle,
                    // while the returned TriggerCue carries the current handle and a global
                    // destination.
                    nextOp.AttachMediaCueInfo(CueLocation.Presentation, nextMedia, currentPlaylist);
                    
                    this.ExpectActivePlaylistItem(nextOp.Handle);
                    this.ExpectPlaylistLiveRingAdvance(nextOp.Handle, nextMedia);
                    
                    return new TriggerCue
                    {
                        TriggerHandle = currOp.Handle.RawValue,
                        TriggerOptions = new TriggerOptions
                        {
                            ContentDestination = ContentDestination.Global
                        },
                        Cue = nextCue.Serialize(),
                        Presentation = null,
                        Playlist = documentCue.PlaylistParent?.ProtoSerialize(),
                        ClientData = 0
                    };
                }
            }
        }

        if (nextSlide != null)
        {
            // The slide after the next one is needed so the stage can show what follows the slide
            // being queued.
            var nextNextSlide = TriggerHelper
                .FindNextLogicalSlide(currentPlaylist, (ProPresenterCue)documentCue, nextSlide, true, true)
                ?.Source;

            var nextSlideSerialization = nextSlide.Source.Serialize();

            // Clone presentations don't actually carry with them the slides
            // they use when streaming to the stage, since that's unnecessary
            // overhead for the stage to have to deal with.  The stage streamed
            // custom slide protobufs (as well as most other slide-related
            // protobufs) don't actually need any information from the library
            // file, anyway.
            var nextCustomSlide = (nextSlide.Source.SlideAction?.Slide as CustomSlide)
                ?.Clone(null, true, true, false, true);

            // Only custom slides can be queued; any other slide type ends resolution with null.
            if (nextCustomSlide == null) return null;

            // We need two separate clones since the same slide may need to be serialized
            // for stage purposes twice, if both consecutive slides are of the same type.
            var nextNextCustomSlide = nextCustomSlide.Clone(null, true, true, false, true);
            
            // The second clone goes into the next operation's slide pool, while nextCustomSlide is
            // passed into the cue info below.
            nextOp.SlidePool.AddSlide(nextNextCustomSlide);

            // Slideshow timing applies only when the slide has no completion target of its own.
            // For example, a SlideShowDuration of 5 makes the slide go to the next one after time
            // 5.
            if (nextSlideSerialization.CompletionTargetType == Pro.SerializationInterop.RVProtoData.Cue.Types.CompletionTargetType.Undefined)
            {
                if (documentCue.DocumentAction?.Presentation?.SlideShowEnabled == true)
                {
                    nextSlideSerialization.CompletionActionType = Pro.SerializationInterop.RVProtoData.Cue.Types.CompletionActionType.GoToNext;
                    nextSlideSerialization.CompletionTargetType = Pro.SerializationInterop.RVProtoData.Cue.Types.CompletionTargetType.Time;
                    nextSlideSerialization.CompletionTime = 
                        documentCue.DocumentAction.Presentation.SlideShowDuration;
                }
            }

            // Cloned twice for the same reason as above; both clones are null when the slide after
            // the next is missing or is not a custom slide.
            var nextSlideNextSerialization = 
                (nextNextSlide?.SlideAction?.Slide as CustomSlide)
                ?.Clone(null, true, true, false, true);
            
            var nextSlideNextCustomSlide = nextSlideNextSerialization?.Clone(null, true, true, false, true);
            
            nextOp.SlidePool.AddSlide(nextSlideNextCustomSlide);
            
            // The destination of the document picks the kind of cue info; any other destination
            // yields null.
            switch (documentCue.DocumentAction?.Destination)
            {
                case OutputDestination.Presentation:
                    nextOp.AttachPresentationSlideCueInfo(
                        nextSlide, 
                        nextNextSlide, 
                        nextCustomSlide.Serialize()?.BaseSlide,
                        nextCustomSlide,
                        nextSlideNextSerialization, 
                        currentPlaylist, 
                        documentCue);
                    break;

                case OutputDestination.Announcements:
                    nextOp.AttachAnnouncementSlideCueInfo(
                        nextSlide, 
                        nextNextSlide, 
                        nextCustomSlide.Serialize()?.BaseSlide,
                        nextCustomSlide,
                        nextSlideNextSerialization, 
                        currentPlaylist, 
                        documentCue);
                    break;
                
                default:
                    return null;
            }
            
            if (nextItemIsPlaylistItem)
            {
                // An active playlist item expectation is registered only when resolution crossed
                // into a new playlist item.
                this.ExpectActivePlaylistItem(nextOp.Handle);
            }

            var triggerCommand = new TriggerCue
            {
                TriggerHandle = currOp.Handle.RawValue,
                TriggerOptions = new TriggerOptions
                {
                    ContentDestination = documentCue.DocumentAction.Destination.ToProtoDestination(),
                    TriggerSource = GetTriggerSource(currentPlaylist, nextCue)
                },
                Cue = nextSlideSerialization,
                Presentation = new TriggerCue.Types.PresentationCue { 
                    Presentation = documentCue.DocumentAction.Presentation?.Serialize(),
                    ArrangementId = TriggerHelper.GetActiveArrangement(documentCue)?.ID.ToUUID(),
                    CueIndex = nextSlide.Index - 1
                },
                Playlist = documentCue.PlaylistParent?.ProtoSerialize(),
                ClientData = 0
            };

            return triggerCommand;
        }

        return null;
    }

    /// <summary>
    /// Identifies the trigger by playlist ID and item ID; if either one is missing there is no
    /// source.
    /// </summary>
    private static TriggerSource GetTriggerSource<T>(Playlist<T> playlist, ProPresenterCue item)
        where T : ProPresenterCue
    {
        if (playlist == null || item == null) return null;
        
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
    /// Identifies a slide by its presentation's file path and name, using empty strings when the
    /// parent or the file is missing.
    /// </summary>
    private static TriggerSource GetTriggerSource(SlideCue slide)
    {
        if (slide == null) return null;
        
        return new TriggerSource
        {
            LibraryLocation = new TriggerSource.Types.Library
            {
                Path = slide.ParentPresentation?.SourceFile?.FullPath ?? string.Empty,
                PresentationName = slide.ParentPresentation?.Name ?? string.Empty,
            }
        };
    }

    /// <summary>
    /// Advances only within a playlist that allows going to the next item, has more than one item
    /// and is not a smart playlist that hides its members. A current audio track stops it. With
    /// shuffle on, an audio playlist picks a random audio cue other than the current one; otherwise
    /// the media's completion target decides.
    /// </summary>
    private TriggerCue ResolveNextMediaCue(TriggerOperation currOp, TriggerOperation nextOp)
    {
        var media = (currOp.CueInfo as MediaCueInfo<MediaCue>)?.OriginalMedia;
        
        var playlist = (currOp.CueInfo as MediaCueInfo<MediaCue>)?.OriginalPlaylist;
        MediaCue nextMedia = null;
        
        if (playlist != null && playlist.Type.CanGotoNext() && playlist.Count > 1)
        {
            // If its a smart playlist that prevents the clips from jumping automatically, we won't do so.
            if (playlist is not SmartPlaylist { HidesMembers: true })
            {
                // Don't goto the next track if it's an audio-track being triggered as part of a playlist..
                if (media?.MediaAction?.AudioMedia?.AudioType == AudioType.Track) return null;
                
                if (playlist is AudioPlaylist audioPlaylist && _app.ShuffleEnabled)
                {
                    nextMedia = audioPlaylist.GetRandomCue(c => c.Type == MediaType.Audio, media == null ? [] : [media]);
                }
                else
                {
                    switch (media?.CompletionTarget.Type)
                    {
                        case CompletionTargetType.Next:
                            Func<MediaCue, MediaCue> next = c =>
                            {
                                // The index wraps around; for example, with 4 items, index 3 plus
                                // 1 gives 4, and 4 mod 4 gives 0, the first item.
                                var nextIndex = playlist.IndexOf(c) + 1;
                                nextIndex %= playlist.Count;
                                return playlist.ElementAtOrDefault(nextIndex);
                            };
                            nextMedia = media;
                            // Steps forward past audio tracks and stops at the first cue that is
                            // not audio, at an audio cue of another type, or when next returns
                            // null.
                            do
                            {
                                nextMedia = next(nextMedia);
                                if (nextMedia is not { Type: MediaType.Audio }) break;
                            } while (nextMedia.MediaAction?.AudioMedia?.AudioType == AudioType.Track);
                            break;
                        
                        case CompletionTargetType.Random:
                            // Chooses a random cue, excluding the current media.
                            nextMedia = playlist.GetRandomCue(null, [media]);
                            break;
                        
                        case CompletionTargetType.TargetCue:
                            var nextCueTarget = (CueTarget)media.CompletionTarget;
                            // Takes the first playlist cue that meets the media's cue target.
                            nextMedia = playlist.FirstOrDefault(c => nextCueTarget.IsMet(c, false, CompletionReason.Undefined));
                            break;
                        
                        case CompletionTargetType.FirstCue:
                            nextMedia = playlist.FirstOrDefault();
                            break;
                    }
                }

                if (nextMedia?.HoldsUnsupportedMedia == true)
                {
                    return null;
                }
                
                // Cue info is attached only when the current operation has a location, which is
                // reused for the next one.
                if (nextMedia != null && currOp.CueInfo?.Location is { } location)
                {
                    nextOp?.AttachMediaCueInfo(currOp.CueInfo.Location, nextMedia, playlist);
                }
            }
        }

        // Unlike presentation cues, media cues are sent without trigger options.
        return nextMedia == null ? null : new TriggerCue
        {
            TriggerHandle = currOp.Handle.RawValue,
            TriggerOptions = null,
            Cue = nextMedia.Serialize(),
            Presentation = null,
            Playlist = playlist?.ProtoSerialize(),
            ClientData = 0
        };
    }

    /// <summary>
    /// Restarting the timer on every change collapses a burst of changes into one pending flush;
    /// the flag records that a flush is owed.
    /// </summary>
    private void OutputConfigurationChanged()
    {
        _outputChangePending = true;
        _displaySettingsTimer.Stop();
        _displaySettingsTimer.Start();
    }

    /// <summary>
    /// Pending output configuration is handed to the workspace debouncer before the stage document
    /// is rebuilt, serialized and sent. Then either the changed screens or all screens are
    /// signalled, and the network trigger and message subscribers are told about the layout map.
    /// </summary>
    private void TriggerStageLayouts(StageDataUpdateSource source)
    {
        FlushDisplaySettings();

        var oldStageData = _stageDoc;
        _stageDoc = new StageData(DataVault.StagePresentation?.SerializeStageDocument());
        
        SendData(new SendData
        {
            StageDocument = _stageDoc.StageDocProto
        });

        // Relies on the enum's numeric order: sources up to StageDocument signal only the screens
        // whose layout changed, and later sources resend every assignment.
        var assignmentsToSignal = source <= StageDataUpdateSource.StageDocument 
            ? GetScreensWithUpdatedLayout(oldStageData, _stageDoc, OutputConfiguration.StageScreenLayoutMap)
            : OutputConfiguration.StageScreenLayoutMap.Serialize();
        TriggerStageAction(assignmentsToSignal, source.HasFlag(StageDataUpdateSource.Initialization));
        
        NetworkCommandTrigger.OnChangeStageLayout(OutputConfiguration.StageScreenLayoutMap);
        
        _messageService.PublishMessage(new CueTriggeredMessage(OutputConfiguration.StageScreenLayoutMap));
    }
    
    /// <summary>
    /// With no new document nothing is signalled; with no old document every assignment is. A
    /// layout counts as changed when no old layout has the same UUID, an equal layout and the same
    /// name, so new and edited layouts count but removed ones do not.
    /// </summary>
    private static IEnumerable<Pro.SerializationInterop.RVProtoData.Stage.Types.ScreenAssignment> GetScreensWithUpdatedLayout(
        StageData oldScreens,
        StageData newScreens,
        StageScreenLayoutMap currentMap
    )
    {
        if (newScreens.StageDocProto == null) return [];
        if (oldScreens.StageDocProto == null) return currentMap.Serialize();

        var changedScreenIds = newScreens.StageDocProto.Layouts
            .Where(s => !oldScreens.StageDocProto.Layouts.Any(o => o.Uuid.Matches(s.Uuid)
                                                                   && o.Layout.Equals(s.Layout)
                                                                   && o.Name == s.Name))
            .Select(s => s.Uuid)
            .ToArray();

        // Keeps only the screen assignments whose layout parameter points at a changed layout.
        return currentMap.Serialize().Where(s => changedScreenIds.Any(id => s.Layout.ParameterUuid.Matches(id)));
    }

    private void FlushDisplaySettings()
    {
        // The exchange reads and clears the flag in one step, so each pending change is handed to
        // the debouncer once even if several callers race.
        if (Interlocked.Exchange(ref _outputChangePending, false))
        {
            _workspaceDebouncer.Invoke((OutputConfiguration.Serialize(), false));
        }
    }

    /// <summary>
    /// Clears the active playlist and item when that playlist, or a group that contains it, is
    /// removed from the library.
    /// </summary>
    private void PlaylistLibraryChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (ActivePlaylistItem == null) return;
        // Returns when the active playlist does not hold the active item; a null active playlist
        // passes on and is then skipped in the loop.
        if (!ActiveLibraryPlaylist?.Contains(ActivePlaylistItem) == true) return;
        
        var oldPlaylists = e.OldItems?.Cast<IPlaylist<ProPresenterCue>>();

        if (oldPlaylists == null) return;
        
        foreach (var oldPlaylist in oldPlaylists)
        {
            // Only removals count; other actions that carry old items, such as replace or move,
            // are ignored.
            if (e.Action != NotifyCollectionChangedAction.Remove) continue;
            if (ActiveLibraryPlaylist == null || (oldPlaylist != ActiveLibraryPlaylist && 
                    !((oldPlaylist as GroupPlaylist<ProPresenterCue>)?.ContainsChild(ActiveLibraryPlaylist) ?? false))) 
                continue;
            
            ActiveLibraryPlaylist = null;
            ActivePlaylistItem = null;
        }
    }

    /// <summary>
    /// Segments sit side by side, or stacked when vertical. Each segment's size is its pixel width,
    /// or its pixel height when vertical, and 0 when its source is missing. An empty array returns
    /// the default tuple.
    /// </summary>
    private static (Vector2<double> bitmapCenter, Vector2<double> AbsoluteSize, int[] segmentSizes) 
        CalculateSegmentBounds(IBitmapHandle[] bitmaps, bool isVertical)
    {
        var firstBitmap = bitmaps.FirstOrDefault();
        
        if (firstBitmap == null) return default;

        var segmentSizes = new int[bitmaps.Length];
        
        for (var i = 0; i < bitmaps.Length; i++)
        {
            var bitmapSource = bitmaps[i].BitmapSource;
            segmentSizes[i] = isVertical
                ? bitmapSource?.PixelHeight ?? 0
                : bitmapSource?.PixelWidth ?? 0;
        }

        // Render sizes are summed along the stacking axis and taken from the first bitmap on the
        // other axis.
        var totalWidth = isVertical ? firstBitmap.RenderSize.X : bitmaps.Sum(b => b.RenderSize.X);
        var totalHeight = isVertical ? bitmaps.Sum(b => b.RenderSize.Y) : firstBitmap.RenderSize.Y;
        
        var totalRenderSize = new Vector2<double>(totalWidth, totalHeight);

        // For example, two horizontal 100x50 bitmaps at offset (0,0) give a total of (200,50) and
        // a center of (100,25). When vertical, only the X half-width is added, so the Y value
        // stays at the first offset.
        return (firstBitmap.RenderOffset + (new Vector2<double>(totalRenderSize.X, isVertical ? 0 : totalRenderSize.Y) / 2.0),
            totalRenderSize, segmentSizes);
    }
}
