/*
 * Tracks which slide is live on each output destination and works out the cue to trigger after the
 * current one. UpdateActiveSlide puts a slide into either ActiveSlides or PreviouslyActiveSlides,
 * depending on whether its trigger handle is Invalid, and resets the build position.
 * UpdateSlideEnvironments then refreshes that destination's slide environment from the active
 * playlist, item and slide. ResolveNextPresentationCue and ResolveNextMediaCue build a protobuf
 * TriggerCue for what follows a trigger operation, and attach cue info to the next operation as
 * they go. Stage layout triggering first flushes any output configuration change marked pending by
 * OutputConfigurationChanged, then resends the stage document and re-triggers the affected
 * screens.
 */
using Pro.Common.Collections;
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using CommunityToolkit.Mvvm.Messaging;
using Google.Protobuf;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Mathematics;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Stage;
using static Pro.SerializationInterop.RVProtoData.Stage.Types;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.Controller.Triggering;
using StageData = ProPresenter.Controller.Triggering.StageData;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller;

public partial class CoreManager
{
    /// <summary>
    /// With an Invalid handle the slide and document cue are stored as previously active and the
    /// active entry is cleared; any other handle does the reverse. Both stores receive the handle.
    /// The build position resets to 0 for Invalid, otherwise to trackedBuildCount, falling back to
    /// the slide's BuildCount and then 0. For example, a valid handle with trackedBuildCount null
    /// and BuildCount 3 resets the position to 3.
    /// </summary>
    private void UpdateActiveSlide(ProPresenter.DO.OutputDestination destination, ProPresenter.DO.Cues.IDocumentCue? documentCue, ProPresenter.DO.Arrangements.ArrangedCue? slide, ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle handle, int? trackedBuildCount = null)
    {

        ActiveSlides.SetActiveCue(
            destination,
            handle == ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle.Invalid ? null : slide,
            handle == ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle.Invalid ? null : documentCue,
            handle);
        
        PreviouslyActiveSlides.SetActiveCue(
            destination,
            handle == ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle.Invalid ? slide : null,
            handle == ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle.Invalid ? documentCue : null,
            handle);
        
        SlideBuildPositions.ResetBuildPosition(destination, handle == ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle.Invalid ? 0 : trackedBuildCount ?? slide?.BuildCount ?? 0);

        // This is raised once per call, whichever destination was updated.
        OnPropertyChanged(nameof(ActiveSlide));
    }
    /// <inheritdoc />
    public void ResetActiveSlide(ProPresenter.DO.Cues.IDocumentCue? documentCue, ProPresenter.DO.Arrangements.ArrangedCue? slide)
    {
        // A null slide, or no current Destination, returns before any state changes or events
        // fire.
        if (slide == null)
            return;

        var destination = Destination;
        if (!destination.HasValue)
            return;

        // Reusing the handle already stored for the destination keeps the slide in whichever store
        // it currently belongs to. For example, an Invalid handle keeps it among the previously
        // active slides.
        var activeHandle = ActiveSlides.GetActiveHandle(destination.Value);
        UpdateActiveSlide(destination.Value, documentCue, slide, activeHandle);
        // Passing forceUpdateNext stops UpdateSlideEnvironments from falling back to the stored
        // slides, so a null ActiveSlide is passed through as null.
        UpdateSlideEnvironments(destination.Value, ActiveSlide, forceUpdateNext: true);
        // The event fires only after the stores and the environment are updated, with 0 passed as
        // its second argument.
        SlideTriggered?.Invoke(slide, 0, destination.Value);
    }

    /// <summary>
    /// Forces a recalculation of SlideEnvironments now.
    /// </summary>
    private void UpdateSlideEnvironments(ProPresenter.DO.OutputDestination destination, ProPresenter.DO.Arrangements.ArrangedCue? activeSlide = null, ProPresenter.DO.Cues.ProPresenterCue? playlistItem = null, bool forceUpdateNext = false)
    {
        // The fallback runs only when no slide is given and no forced update is requested. It
        // prefers the active slide over the previously active one.
        if (activeSlide == null && !forceUpdateNext)
            activeSlide = ActiveSlides[destination] ?? PreviouslyActiveSlides[destination];

        // A null playlistItem falls back to ActivePlaylistItem. ActiveLibraryPlaylist is always
        // taken from current state.
        _slideEnvironments[destination].Update(ActiveLibraryPlaylist, playlistItem ?? ActivePlaylistItem, activeSlide, forceUpdateNext);
    }
    private void UpdateNextPresentations()
    {
        // Both neighbours are derived from the same playlist and item pair, so this needs calling
        // after either of them changes.
        NextPresentation = TriggerHelper.FindNextPlaylistItem(ActiveLibraryPlaylist, ActivePlaylistItem);
        PreviousPresentation = TriggerHelper.FindPreviousPlaylistItem(ActiveLibraryPlaylist, ActivePlaylistItem);
    }
    private void HookupArrangementChanged(ProPresenter.DO.Cues.IDocumentCue? newDocumentCue)
    {
        // The old subscription is disposed first, so only one arrangement watcher stays live. A
        // null document cue still gets a new subscription object built for it.
        _activeCuesChangedSubscription?.Dispose();
        // Bounce subscription calls onto the dispatcher
        _activeCuesChangedSubscription = new ActiveArrangementChangeSubscription(newDocumentCue, () => _dispatcher.InvokeAsync(ArrangedCues_CollectionChanged).ExecuteAsync());
    }
    private void ArrangedCues_CollectionChanged()
    {
        // Every destination value is checked. UpdateLink returning false means nothing changed
        // there, so that destination is skipped.
        foreach (var destination in Enum.GetValues<ProPresenter.DO.OutputDestination>())
        {
            if (!ActiveSlides.UpdateLink(destination))
                continue;

            // Each destination whose link changed has its own environment refreshed.
            UpdateSlideEnvironments(destination, ActiveSlides[destination], forceUpdateNext: true);
            // This can be raised several times in one pass, once per destination whose link
            // changed.
            OnPropertyChanged(nameof(ActiveSlide));
        }
    }

    /// <summary>
    /// Returns null unless the operation carries SlideCueInfo whose document cue has a
    /// DocumentAction. Lookup order: the next logical slide in the same document; then a restart at
    /// the first enabled slide for loops or slideshows; then the next playlist item, which is
    /// either another document or a media cue.
    /// </summary>
    private RVProtoData.TriggerCue? ResolveNextPresentationCue(Triggering.TriggerOperation currOp, Triggering.TriggerOperation nextOp)
    {
        if (currOp.CueInfo is not Triggering.SlideCueInfo slideInfo)
            return null;

        var currPlaylist = slideInfo.OriginalPlaylist;
        var currDocumentCue = slideInfo.OriginalDocumentCue;
        if (currDocumentCue is not { DocumentAction: not null })
            return null;

        var nextSlide = TriggerHelper.FindNextLogicalSlide(currPlaylist, (ProPresenter.DO.Cues.ProPresenterCue)currDocumentCue, slideInfo.OriginalCurrentSlide);
        var newDocumentCue = false;
        ProPresenter.DO.Cues.ProPresenterCue? presentation = null;

        // A current slide set to loop to the beginning always restarts. Otherwise a restart
        // happens only when no next slide exists and the presentation has slideshow mode on.
        // Either way the restart is the first enabled cue of the active arrangement.
        var firstSlideOfLoop = slideInfo.OriginalCurrentSlide?.Source.GotoNext?.LoopToBeginning == true;
        if (firstSlideOfLoop || nextSlide == null && currDocumentCue.DocumentAction.Presentation?.SlideShowEnabled == true)
            nextSlide = TriggerHelper.GetActiveArrangement(currDocumentCue)?.ArrangedCues.FirstOrDefault(a => a.Source.IsEnabled);

        newDocumentCue = false;
        // When a next slide exists, the presentation stays the current document cue. This value
        // later feeds GetTriggerSource.
        presentation = nextSlide == null ? null : (ProPresenter.DO.Cues.ProPresenterCue)currDocumentCue;
        // The search moves on to the next playlist item only when no slide was found and the
        // current document cue is itself a member of the playlist.
        if (nextSlide == null && currPlaylist?.Contains((ProPresenter.DO.Cues.ProPresenterCue)currDocumentCue) == true)
        {
            presentation = TriggerHelper.FindNextPlaylistItem(currPlaylist, (ProPresenter.DO.Cues.ProPresenterCue)currDocumentCue);
            // A document item becomes the new current document cue, and its first enabled arranged
            // cue becomes the next slide. The flag makes the later code register the playlist item
            // change.
            if (presentation is ProPresenter.DO.Cues.IDocumentCue newDocumentCueItem)
            {
                newDocumentCue = true;
                currDocumentCue = newDocumentCueItem;
                nextSlide = TriggerHelper.GetActiveArrangement(currDocumentCue)?.ArrangedCues.FirstOrDefault(a => a.Source.IsEnabled);
            }
            else if (presentation is ProPresenter.DO.Cues.MediaCue mediaCue)
            {
                if (mediaCue.HoldsUnsupportedMedia)  // No suitable media to show next - close show
                    return null;

                if (presentation is ProPresenter.DO.Cues.MediaCue mediaCueItem)
                {
                    // For a media item, cue info is attached at the Presentation location.
                    // Expectations are registered under the next operation's handle, and a cue
                    // aimed at the Stage destination is returned with no presentation part.
                    nextOp.AttachMediaCueInfo(Triggering.CueLocation.Presentation, mediaCueItem, currPlaylist);

                    ExpectActivePlaylistItem(nextOp.Handle);
                    ExpectPlaylistLiveRingAdvance(nextOp.Handle, mediaCueItem);

                    // TriggerHandle is the current operation's handle, while the expectations
                    // above use nextOp's. Playlist comes from the original document cue's parent.
                    return new RVProtoData.TriggerCue
                           {
                               TriggerHandle = currOp.Handle.RawValue,
                               TriggerOptions = new RVProtoData.TriggerOptions
                                                {
                                                    ContentDestination = RVProtoData.Action.Types.ContentDestination.Stage,
                                                },
                               Cue = presentation.Serialize(),
                               Presentation = null,
                               Playlist = currDocumentCue.PlaylistParent?.ProtoSerialize(),
                               ClientData = 0,
                           };
                }
            }
        }

        if (nextSlide != null)
        {
            // This is the slide that follows nextSlide past its builds, looping at the end. It is
            // passed on as the after-show slide.
            var slidesInSlideshow = TriggerHelper.FindNextLogicalSlide(currPlaylist, (ProPresenter.DO.Cues.ProPresenterCue)currDocumentCue, nextSlide, forceFindNextSlide: true, allowLooping: true)?.Source;
            var nextCue = nextSlide.Source.Serialize();
            // A non-custom slide or a missing slide action ends here with null. This happens
            // before anything is added to nextOp's slide pool.
            CustomSlide? currDocumentSlide = (nextSlide.Source.SlideAction?.Slide as CustomSlide)?.Clone(null);
            if (currDocumentSlide == null)
                return null;

            // Two independent clones come out of the source slide: the pool gets this second one,
            // and the first is handed to the cue info.
            var nextDocumentSlide = currDocumentSlide.Clone(null);
            nextOp.SlidePool.AddSlide(nextDocumentSlide);

            // The override applies only when the cue keeps its Default completion target and
            // slideshow mode is on. For example, a SlideShowDuration of 5 makes the cue complete
            // after 5 and advance to the next item.
            if (nextCue.CompletionTargetType == RVProtoData.Cue.Types.CompletionTargetType.Default && currDocumentCue.DocumentAction?.Presentation?.SlideShowEnabled == true)
            {
                nextCue.CompletionActionType = RVProtoData.Cue.Types.CompletionActionType.CompleteAdvanceToNextItem;
                nextCue.CompletionTargetType = RVProtoData.Cue.Types.CompletionTargetType.Time;
                nextCue.CompletionTime = currDocumentCue.DocumentAction.Presentation.SlideShowDuration;
            }

            // Null when no slide follows nextSlide, or when that slide is not a CustomSlide. The
            // null clone is still passed to AddSlide.
            CustomSlide? currAfterShowSlide = (slidesInSlideshow?.SlideAction?.Slide as CustomSlide)?.Clone(null);
            var nextAfterShowSlide = currAfterShowSlide?.Clone(null);
            nextOp.SlidePool.AddSlide(nextAfterShowSlide);
            // Only Presentation and Announcement destinations produce a cue. Any other destination
            // returns null, after the slides have already been pooled.
            switch (currDocumentCue.DocumentAction?.Destination)
            {
                case ProPresenter.DO.OutputDestination.Presentation:
                    nextOp.AttachPresentationSlideCueInfo(nextSlide, slidesInSlideshow, currDocumentSlide.Serialize()?.BaseSlide, currDocumentSlide, currAfterShowSlide, currPlaylist, currDocumentCue, false);
                    break;
                case ProPresenter.DO.OutputDestination.Announcement:
                    nextOp.AttachAnnouncementSlideCueInfo(nextSlide, slidesInSlideshow, currDocumentSlide.Serialize()?.BaseSlide, currDocumentSlide, currAfterShowSlide, currPlaylist, currDocumentCue);
                    break;
                default:
                    return null;
            }

            // Registered only when the search crossed into a different playlist item.
            if (newDocumentCue)
                ExpectActivePlaylistItem(nextOp.Handle);

            return new RVProtoData.TriggerCue
                   {
                       TriggerHandle = currOp.Handle.RawValue,
                       TriggerOptions = new RVProtoData.TriggerOptions
                                        {
                                            ContentDestination = currDocumentCue.DocumentAction.Destination.ToProtoDestination(),
                                            TriggerSource = GetTriggerSource(currPlaylist, presentation),
                                        },
                       Cue = nextCue,
                       Presentation = new RVProtoData.TriggerCue.Types.PresentationCue
                                      {
                                          Presentation = currDocumentCue.DocumentAction.Presentation?.Serialize(),
                                          ArrangementId = TriggerHelper.GetActiveArrangement(currDocumentCue)?.ID.ToUUID(),
                                          CueIndex = nextSlide.Index - 1,
                                      },
                       Playlist = currDocumentCue.PlaylistParent?.ProtoSerialize(),
                       ClientData = 0,
                   };
        }

        return null;
    }
    /// <summary>
    /// Null unless both playlist and item are present. Otherwise the playlist location is built
    /// from their two IDs.
    /// </summary>
    private static RVProtoData.TriggerSource? GetTriggerSource<T>(Playlist<T>? playlist, ProPresenter.DO.Cues.ProPresenterCue? item) where T : ProPresenter.DO.Cues.ProPresenterCue
    {
        if (playlist == null || item == null)
            return null;

        return new RVProtoData.TriggerSource
               {
                   PlaylistLocation = new RVProtoData.TriggerSource.Types.Playlist
                                      {
                                          Identifier = playlist.ID.ToUUID(),
                                          ItemIdentifier = item.ID.ToUUID(),
                                      },
               };
    }
    /// <summary>
    /// Null for a null slide. A missing parent presentation or source file yields empty strings
    /// rather than null.
    /// </summary>
    private static RVProtoData.TriggerSource? GetTriggerSource(ProPresenter.DO.Cues.SlideCue? slide)
    {
        if (slide == null)
            return null;

        return new RVProtoData.TriggerSource
               {
                   LibraryLocation = new RVProtoData.TriggerSource.Types.Library
                                     {
                                         Path = slide.ParentPresentation?.SourceFile?.FullPath ?? string.Empty,
                                         PresentationName = slide.ParentPresentation?.Name ?? string.Empty,
                                     },
               };
    }
    /// <summary>
    /// Returns null unless the playlist allows going to the next item, has more than one member and
    /// is not a smart playlist that hides members. A current TTS streaming audio item also returns
    /// null. Shuffle on an audio playlist wins over the completion target.
    /// </summary>
    private RVProtoData.TriggerCue? ResolveNextMediaCue(Triggering.TriggerOperation currOp, Triggering.TriggerOperation? nextOp)
    {
        var cueInfo = currOp.CueInfo as MediaCueInfo<ProPresenter.DO.Cues.MediaCue>;
        ProPresenter.DO.Cues.MediaCue? currMedia = cueInfo?.OriginalMedia;
        Playlist<ProPresenter.DO.Cues.MediaCue>? currPlaylist = cueInfo?.OriginalPlaylist;

        ProPresenter.DO.Cues.MediaCue? nextMedia = null;
        if (currPlaylist?.Type.CanGotoNext() == true && currPlaylist.Count > 1)
        {
            if (currPlaylist is not SmartPlaylist { HidesMembers: true })
            {
                if (currMedia != null)
                {
                    if (currMedia.MediaAction?.AudioMedia?.AudioType == ProPresenter.DO.Media.AudioType.TTSStreaming)
                        return null;
                }

                if (currPlaylist is AudioPlaylist audioPlaylist && _app.ShuffleEnabled)
                    nextMedia = audioPlaylist.GetRandomCue(bp => bp != currMedia, currMedia == null ? [] : [currMedia]);
                else
                {
                    // A null current media matches no case, so nextMedia stays null unless shuffle
                    // applied.
                    switch (currMedia?.CompletionTarget.Type)
                    {
                        case Pro.DO.Triggering.CompletionTargetType.Next:
                            Func<ProPresenter.DO.Cues.MediaCue?, ProPresenter.DO.Cues.MediaCue?> increaseIndex = c =>
                                                                                                                  {
                                                                                                                      // Wraps around the end. With Count 4 and the current
                                                                                                                      // item at index 3, the result is (3+1)%4 = 0, the
                                                                                                                      // first item.
                                                                                                                      var nextIndex = currPlaylist.IndexOf(c) + 1;
                                                                                                                      nextIndex %= currPlaylist.Count;
                                                                                                                      return currPlaylist.ElementAtOrDefault(nextIndex);
                                                                                                                  };

                            nextMedia = currMedia;
                            // Steps forward past audio items whose type is TTS streaming, and
                            // stops at the first other item or at null. For example, with [A
                            // video, B TTS, C TTS] and current A, B and C are skipped and A comes
                            // back. Since the current item is not TTS streaming, the loop ends by
                            // reaching it again at the latest.
                            do
                            {
                                nextMedia = increaseIndex(nextMedia);

                                if (nextMedia == null)
                                    break;

                                if (nextMedia.MediaAction?.Media.MediaType != ProPresenter.DO.Media.MediaType.Audio)
                                    break;

                                if (nextMedia.MediaAction.AudioMedia?.AudioType != ProPresenter.DO.Media.AudioType.TTSStreaming)
                                    break;
                            } while (true);

                            break;

                        case Pro.DO.Triggering.CompletionTargetType.Random:
                            // Picks at random, with the current media excluded.
                            nextMedia = currPlaylist.GetRandomCue(null, [currMedia!]);
                            break;

                        case Pro.DO.Triggering.CompletionTargetType.Cue:
                            // ReSharper disable once ConvertClosureToMethodGroup
                            nextMedia = currPlaylist.FirstOrDefault(c => (currMedia!.CompletionTarget as Pro.DO.Triggering.CompletionTargets.CueTarget)?.ID == c.ID);
                            break;

                        case Pro.DO.Triggering.CompletionTargetType.First:
                            // Takes the first member, even when it is the current one.
                            nextMedia = currPlaylist.FirstOrDefault();
                            break;
                    }
                }

                if (nextMedia is { HoldsUnsupportedMedia: true })   // No suitable media to show next - close show
                    return null;

                // Cue info is attached only when the current cue info has a location. A null
                // nextOp is tolerated.
                if (nextMedia != null && currOp.CueInfo?.Location != null)
                    nextOp?.AttachMediaCueInfo(currOp.CueInfo.Location, nextMedia, currPlaylist);
            }
        }

        // Null when the playlist checks failed or no rule produced a next item.
        if (nextMedia == null)
            return null;

        // Unlike the presentation path, no trigger options or presentation part are sent.
        return new RVProtoData.TriggerCue
               {
                   TriggerHandle = currOp.Handle.RawValue,
                   TriggerOptions = null,
                   Cue = nextMedia.Serialize(),
                   Presentation = null,
                   Playlist = currPlaylist?.ProtoSerialize(),
                   ClientData = 0,
               };
    }
    private void OutputConfigurationChanged()
    {
        // The flag records that a change is waiting for FlushDisplaySettings. Stopping and
        // starting the timer restarts its interval on every change, so a burst of changes keeps
        // pushing the deadline back.
        _outputChangePending = true;
        _displaySettingsTimer.Stop();
        _displaySettingsTimer.Start();
    }

    private void TriggerStageLayouts(StageDataUpdateSource source)
    {
        // Pending output configuration is pushed before the stage document is rebuilt and layouts
        // are triggered.
        FlushDisplaySettings();

        // The previous document is kept only so it can be diffed against the new one.
        var oldStageData = _stageDoc;
        _stageDoc = new StageData(DataVault.StagePresentation?.SerializeStageDocument());
            
        SendData(new SendData
                 {
                     StageDocument = _stageDoc.StageDocProto,
                 });

        // This relies on the enum's numeric order. Sources up to StageScreenArrangementsChanged re-trigger only screens
        // whose layout changed. Later sources re-trigger every screen in the map.
        IEnumerable<ScreenAssignment> stageLayoutsToTrigger = source <= StageDataUpdateSource.StageScreenArrangementsChanged
                                                                  ? GetScreensWithUpdatedLayout(oldStageData, _stageDoc, OutputConfiguration.StageScreenLayoutMap)
                                                                  : OutputConfiguration.StageScreenLayoutMap.Serialize();

        // The second argument is true when the source carries the Initialization flag.
        TriggerStageAction(stageLayoutsToTrigger, source.HasFlag(StageDataUpdateSource.Initialization));

        // The network trigger and the message service both receive the current map, whichever
        // screens were re-triggered.
        NetworkCommandTrigger.OnChangeStageLayout(OutputConfiguration.StageScreenLayoutMap);
        _messageService.PublishMessage(new CueTriggeredMessage(OutputConfiguration.StageScreenLayoutMap));
    }
    /// <summary>
    /// No new document gives nothing to trigger, and no old one gives every mapped screen.
    /// Otherwise a layout counts as changed when the old document lacks its UUID or its serialized
    /// bytes differ. Layouts only in the old document are ignored. The screen list is filtered
    /// lazily against the materialized changed-ID array.
    /// </summary>
    private static IEnumerable<ScreenAssignment> GetScreensWithUpdatedLayout(StageData oldScreens, StageData newScreens, StageScreenLayoutMap currentMap)
    {
        if (newScreens.StageDocProto == null)
        {
            return [];
        }

        if (oldScreens.StageDocProto == null)
        {
            return currentMap.Serialize();
        }

        var changedScreenIds = newScreens.StageDocProto.Layouts
            .Where(s => oldScreens.FindLayout(s.Uuid)?.ToByteArray().SequenceEqual(s.ToByteArray()) != true)
            .Select(s => s.Uuid)
            .ToArray();

        var screensToTrigger = currentMap.Serialize()
            .Where(s => changedScreenIds.Any(id => s.Layout.ParameterUuid.Matches(id)));

        return screensToTrigger;
    }

    private void FlushDisplaySettings()
    {
        // Exchange reads and clears the flag in one atomic step, so concurrent callers push each
        // pending configuration at most once.
        if (Interlocked.Exchange(ref _outputChangePending, false))
            _workspaceDebouncer.Invoke((OutputConfiguration.Serialize(), false));
    }

    private void PlaylistLibraryChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Does nothing unless an active item exists inside the active library playlist, and only
        // for events that report old items.
        if (ActivePlaylistItem == null)
            return;

        if (ActiveLibraryPlaylist?.Contains(ActivePlaylistItem) != true)
            return;

        if (e.OldItems?.Cast<IPlaylist<ProPresenter.DO.Cues.ProPresenterCue>>() is not { } removedPlaylists)
            return;

        foreach (var p in removedPlaylists)
        {
            // Only Remove actions count. A removed playlist matches when it is the active playlist
            // itself, or a group whose flattened children contain it.
            if ((e.Action == NotifyCollectionChangedAction.Remove) && (ActiveLibraryPlaylist != null) && ((ReferenceEquals(p, ActiveLibraryPlaylist)) || (p is GroupPlaylist<ProPresenter.DO.Cues.ProPresenterCue> gp && gp.Children.Flatten().Any(c => ReferenceEquals(c, ActiveLibraryPlaylist)))))
            {
                // Once cleared, later loop iterations cannot match, because ActiveLibraryPlaylist
                // is null.
                ActiveLibraryPlaylist = null;
                ActivePlaylistItem = null;
            }
        }
    }

    /// <summary>
    /// Lays bitmaps out as one strip, stacked vertically or side by side, and returns its centre,
    /// total size and per-bitmap pixel lengths. An empty array returns default, meaning zero
    /// vectors and a null length array.
    /// </summary>
    [SuppressMessage("ReSharper", "IntroduceOptionalParameters.Local")]
    private static (Vector2<double> Center, Vector2<double> Measure, int[] SegmentLengths) CalculateSegmentBounds(IBitmapHandle[] bitmaps, bool isVertical)
    {
        if (bitmaps.FirstOrDefault() is not { } firstBitmap)
            return default;

        var segmentLengths = new int[bitmaps.Length];
        // Each length is the bitmap's pixel height when vertical or pixel width otherwise, and 0
        // when there is no BitmapSource.
        for (var i = 0; i < bitmaps.Length; i++)
            segmentLengths[i] = isVertical ? bitmaps[i].BitmapSource?.PixelHeight ?? 0 : bitmaps[i].BitmapSource?.PixelWidth ?? 0;

        // The stacking axis sums the render sizes, while the other axis takes the first bitmap's
        // size. For example, two 100x50 bitmaps side by side measure 200x50, and stacked
        // vertically they measure 100x100.
        var size = isVertical
            ? firstBitmap.RenderSize.X
            : bitmaps.Sum(b => b.RenderSize.X);
        var height = isVertical
            ? bitmaps.Sum(b => b.RenderSize.Y)
            : firstBitmap.RenderSize.Y;

        var measure = new Vector2<double>(size, height);
        // Half the measure is added to the first bitmap's offset, with the Y half dropped when
        // vertical. Horizontal, with offset (10,20) and measure 200x50, the centre is (110,45).
        // Vertical, with measure 100x100, it is (60,20).
        return (Center: firstBitmap.RenderOffset + new Vector2<double>(measure.X, isVertical ? 0d : measure.Y) / 2d, Measure: measure, SegmentLengths: segmentLengths);
    }
}
