using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.Rendering;
using ProPresenterCore.ProCore.Interop;
using ProPresenter.Controller.Triggering;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using Cue = Pro.SerializationInterop.RVProtoData.Cue;
using Slide = Pro.SerializationInterop.RVProtoData.Slide;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace ProPresenter.Controller
{
    /// <summary>
    /// Helper class for trigger functionality.
    /// </summary>
    public static class TriggerHelper
    {
        /// <summary>
        /// Gets the slide from a cue.
        /// </summary>
        public static Slide GetSlide(this Cue cue)
        {
            // If no action carries a slide, FirstOrDefault gives null, which the Action overload
            // turns into null.
            return cue.Actions.FirstOrDefault(action => action.Slide != null).GetSlide();
        }

        /// <summary>
        /// Gets the slide from a slide action.
        /// </summary>
        public static Slide GetSlide(this Action slideAction)
        {
            if (slideAction == null)
            {
                return null;
            }

            // The caller must pass an action whose Slide is set. Only the Presentation and Prop
            // cases carry a base slide.
            var slide = slideAction.Slide;
            switch (slide.SlideCase)
            {
                case Action.Types.SlideType.SlideOneofCase.Presentation:
                    return slide.Presentation.BaseSlide;

                case Action.Types.SlideType.SlideOneofCase.Prop:
                    return slide.Prop.BaseSlide;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns a PCO Live link, if the bezier path has one.
        /// </summary>
        public static PCOLiveLinkedObject GetPCOLiveLink(this BezierPath path)
        {
            // A link is returned only from an enabled fill link on a closed path, and only when
            // its object is a PCO Live link.
            if (path is ClosedBezierPath closedPath &&
                closedPath.FillLink?.IsEnabled == true)
            {
                return closedPath.FillLink.LinkedObject as PCOLiveLinkedObject;
            }

            return null;
        }

        /// <summary>
        /// Finds the previous slide.
        /// </summary>
        public static ArrangedCue FindPreviousLogicalSlide(Playlist<ProPresenterCue> playlist,
            ProPresenterCue cue, ArrangedCue lastActiveSlide, bool forcePreviousSlide, bool allowLooping = false)
        {
            // Find the previous logical slide if we're on a build or motion slide, and the user didn't trigger the
            // previous physical slide shortcut
            return lastActiveSlide is { BuildPosition: > 0 } && !forcePreviousSlide ? lastActiveSlide : FindPreviousPhysicalSlide(playlist, cue, lastActiveSlide, allowLooping, false);
        }

        /// <summary>
        /// Finds the previous slide.
        /// </summary>
        public static ArrangedCue FindPreviousPhysicalSlide(Playlist<ProPresenterCue> playlist,
            ProPresenterCue cue, ArrangedCue lastActiveSlide, bool allowLooping, bool includePreviousPresentation)
        {
            if (!IsAvailable(cue))
            {
                return null;
            }

            var activeArrangement = GetActiveArrangement(cue);
            if (lastActiveSlide != null && activeArrangement != null)
            {
                var activeArrangedCues = activeArrangement.ArrangedCues;
                var index = FindSlideIndex(activeArrangedCues, lastActiveSlide);
                // On the first slide of a looping arrangement, moving backwards wraps to the last
                // enabled slide.
                if (allowLooping && index == 0 && IsLooping(activeArrangedCues, activeArrangedCues.Last()))
                {
                    return activeArrangedCues.LastOrDefault(s => s.IsEnabled);
                }

                // Reversing and skipping Count - index leaves the items before index, nearest
                // first. For example, with 5 cues and index 3, skipping 2 of the reversed list
                // starts at item 2. If index is -1 (slide not found), Skip(Count + 1) yields
                // nothing, so the search falls through to the previous presentation.
                var foundCue = activeArrangedCues.Reverse().
                    Skip(activeArrangedCues.Count - index).FirstOrDefault(s => s.IsEnabled);
                if (foundCue != null)
                {
                    return foundCue;
                }

                // If the slide is the first in this presentation, and we're including
                // the previous presentation, use the previous presentation's last slide.
                if (includePreviousPresentation && playlist != null && cue != null)
                {
                    var previousCue = FindPreviousPlaylistItem(playlist, cue);
                    if (previousCue != null)
                    {
                        var previousArrangement = GetActiveArrangement(previousCue);
                        return previousArrangement?.ArrangedCues.LastOrDefault(s => s.IsEnabled);
                    }
                }
            }
            // If there wasn't a previous slide, just go to the last enabled slide.
            else if (lastActiveSlide == null)
            {
                return activeArrangement?.ArrangedCues.LastOrDefault(s => s.IsEnabled);
            }

            return null;
        }

        /// <summary>
        /// Finds the next logical slide.
        /// </summary>
        /// <param name="forceFindNextSlide">If true, will always attempt
        /// advancing to the next full slide, ignoring builds.</param>
        public static ArrangedCue FindNextLogicalSlide(Playlist<ProPresenterCue> playlist,
            ProPresenterCue cue, ArrangedCue lastActiveSlide, bool forceFindNextSlide = false, bool allowLooping = false)
        {
            // Find the next logical slide if we're on a build or motion slide, and the user didn't trigger the
            // next physical slide
            return lastActiveSlide is { BuildPosition: var buildPosition } && buildPosition < lastActiveSlide.BuildCount && !forceFindNextSlide ?
                lastActiveSlide : FindNextPhysicalSlide(playlist, cue, lastActiveSlide, allowLooping, false, true);
        }

        /// <summary>
        /// Finds the next slide.
        /// </summary>
        public static ArrangedCue FindNextPhysicalSlide(Playlist<ProPresenterCue> playlist,
            ProPresenterCue cue, IArrangedCue lastActiveSlide, bool allowLooping, bool includeNextPresentation, bool includeFirst)
        {
            if (!IsAvailable(cue))
            {
                return null;
            }

            var activeArrangement = GetActiveArrangement(cue);
            if (lastActiveSlide != null && activeArrangement != null)
            {
                var activeArrangedCues = activeArrangement.ArrangedCues;
                var index = FindSlideIndex(activeArrangedCues, lastActiveSlide);
                // On a looping slide, moving forwards wraps to the first enabled slide.
                if (allowLooping && IsLooping(activeArrangedCues, lastActiveSlide))
                {
                    return activeArrangedCues.FirstOrDefault(s => s.IsEnabled);
                }

                // Items after index are searched in order. If index is -1 (slide not found),
                // Skip(0) starts at the first item, so an unknown slide moves to the first enabled
                // slide.
                var foundCue = activeArrangedCues.Skip(index + 1).FirstOrDefault(s => s.IsEnabled);
                if (foundCue != null)
                {
                    return foundCue;
                }

                // If the slide is the last in this presentation, and we're
                // including the next presentation, go to the first slide
                // of the next presentation.
                if (includeNextPresentation && playlist != null && cue != null)
                {
                    var nextCue = FindNextPlaylistItem(playlist, cue);
                    if (nextCue != null)
                    {
                        var nextArrangement = GetActiveArrangement(nextCue);
                        return nextArrangement?.ArrangedCues.FirstOrDefault(s => s.IsEnabled);
                    }
                }
            }
            // If there wasn't a next slide, just go to the first orderly action.
            else if (includeFirst && lastActiveSlide == null)
            {
                return activeArrangement?.ArrangedCues.FirstOrDefault(s => s.IsEnabled);
            }

            return null;
        }
        
        /// <summary>
        /// Finds the index of the slide within the set of arranged cues, falling back
        /// from reference checks to equality checks.
        /// </summary>
        public static int FindSlideIndex(IEnumerable<IArrangedCue> arrangedCues, IArrangedCue cue)
        {
            // Reference or default equality is tried first, and matching on the same source is the
            // fallback. The result is -1 if neither matches.
            var index = arrangedCues.IndexOf(cue);
            if (index < 0)
            {
                index = arrangedCues.FindIndex(c => c.Source == cue.Source, 0);
            }

            return index;
        }

        /// <summary>
        /// Finds the next presentation in the playlist.
        /// </summary>
        /// <summary>
        /// The playlist when it holds the cue; null when there is no cue or the playlist doesn't hold it.
        /// </summary>
        public static Playlist<ProPresenterCue>? OwningPlaylist(Playlist<ProPresenterCue>? playlist, ProPresenterCue? cue)
            => cue is not null && playlist?.Contains(cue) == true ? playlist : null;

        public static ProPresenterCue FindNextPlaylistItem(Playlist<ProPresenterCue> playlist, ProPresenterCue cue)
        {
            // The cue must be in the playlist, otherwise null is returned. Hidden items are
            // skipped.
            if (playlist == null || cue == null || !playlist.Contains(cue))
            {
                return null;
            }

            return playlist.GetNext(cue, c => !c.IsHidden);
        }

        /// <summary>
        /// Finds the previous presentation in the playlist.
        /// </summary>
        public static ProPresenterCue FindPreviousPlaylistItem(Playlist<ProPresenterCue> playlist, ProPresenterCue cue)
        {
            // The cue must be in the playlist, otherwise null is returned. Hidden items are
            // skipped.
            if (playlist == null || cue == null || !playlist.Contains(cue))
            {
                return null;
            }

            return playlist.GetPrevious(cue, c => !c.IsHidden);
        }


        /// <summary>
        /// Checks if the slide from a playlist item is available.
        /// </summary>
        private static bool IsAvailable(ProPresenterCue cue)
        {
            // A linked cue whose presentation reports it is unavailable cannot be navigated. If
            // the presentation is missing, the null result from ?. is not false, so the cue still
            // counts as available.
            if (cue is ILinkableCue documentLinkable && documentLinkable.IsLinked &&
                documentLinkable.DocumentAction?.Presentation?.IsAvailable() == false)
            {
                return false;
            }

            if (cue is IDocumentCue document &&
                document.DocumentAction?.Presentation?.IsAvailable() == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds the next different <see cref="CueGroup"/> from the current index.
        /// </summary>
        public static CueGroup FindNextCueGroup(IArrangedCue slide, IDocumentCue documentCue)
        {
            var activeArrangement = GetActiveArrangement(documentCue);
            if (activeArrangement != null && slide != null)
            {
                // A single-entry arrangement has no other group to move to.
                if (activeArrangement.Count == 1)
                {
                    return null;
                }

                var activeArrangedCues = activeArrangement.ArrangedCues;
                var index = FindSlideIndex(activeArrangedCues, slide);
                var lastGroup = slide.Group;
                // Scanning starts at the current slide itself, so the first enabled entry normally
                // has the same group and only updates lastGroup.
                foreach (var activeArrangedCue in activeArrangedCues.Skip(index).Where(s => s.IsEnabled))
                {
                    var nextGroup = activeArrangedCue.Group;
                    var isLooping = IsLooping(activeArrangedCues, activeArrangedCue);
                    if (lastGroup != nextGroup)
                    {
                        return nextGroup;
                    }

                    // Looping is only checked after the group comparison, so a looping slide that
                    // starts a new group still returns that group.
                    if (isLooping)
                    {
                        // If we're looping, return the first group if it's different.
                        var firstGroup = activeArrangement.FirstOrDefault();
                        // null is returned instead of the same group when the wrap lands back in
                        // the current group.
                        return firstGroup != lastGroup ? firstGroup : null;
                    }

                    lastGroup = nextGroup;
                }
            }

            return null;
        }
        
        private static bool IsLooping(IEnumerable<ArrangedCue> arrangedCues, IArrangedCue slide)
        {
            // && binds tighter than ||. This is true when the slide's own go-to-next loops to the
            // beginning, or when it is the last arranged cue and its presentation has slide show
            // enabled.
            return slide.Source?.GotoNext?.LoopToBeginning == true || slide == arrangedCues.LastOrDefault() &&
                slide.Source?.ParentPresentation?.SlideShowEnabled == true;
        }
        
        /// <summary>
        /// Returns the active arrangement of the given cue.
        /// </summary>
        public static IArrangement GetActiveArrangement(ProPresenterCue playlistItem)
        {
            return GetActiveArrangement(playlistItem as IDocumentCue);
        }


        /// <summary>
        /// Returns the active arrangement of the given cue.
        /// </summary>
        public static IArrangement GetActiveArrangement(IDocumentCue documentCue)
        {
            return documentCue?.DocumentAction?.ActiveArrangement;
        }

        /// <summary>
        /// Returns the document name from the active cue.
        /// </summary>
        public static string GetDocumentName(ActiveCueCollection activeCues, OutputDestination destination,
            ITimelineManager timelineManager)
        {
            var activeDocument = activeCues.GetActiveDocument(destination);
            if (activeDocument == null)
            {
                // No active document on this destination yields an empty name rather than null.
                return string.Empty;
            }

            var arrangement = activeDocument.DocumentAction?.ActiveArrangement;
            var documentName = activeDocument.DocumentAction?.Name ?? string.Empty;
            var playlistItemInfo = timelineManager.GetInfo(activeDocument);
            // The grouped condition only matters together with isPlaying. The timeline suffix is
            // added exactly when the document's timeline is playing, and otherwise the arrangement
            // name is used.
            if ((playlistItemInfo.isPlaying ||
                 playlistItemInfo.isRecording ||
                 !playlistItemInfo.time.Equals(default(TimeSlice))) && playlistItemInfo.isPlaying)
            {
                documentName += " - [" + LocalizedStrings.Get("PRESENTATION_HEADER_TIMELINE_tooltip") + "]";
            }
            else if (!string.IsNullOrEmpty(arrangement?.Name))
            {
                documentName += " - [" + arrangement.Name + "]";
            }

            return documentName;
        }

        public static TimelineSlideInfo GetTimelineSlideInfo(IEnumerable<TimelineItemInfo> timelineItems,
            TimeSlice timelineDuration, TimeSlice currentItemTime, IEnumerable<IArrangedCue> arrangedCues, TimeSlice offset)
        {
            if (timelineItems == null || arrangedCues == null)
            {
                return null;
            }
            // Only cue items within the timeline duration count, in time order. Later slide
            // numbers and indices refer to this filtered list.
            var sortedItems = timelineItems.Where(i => i.Item.TimelineItemType == TimelineItemType.Slide &&
                                                       i.SlideTime <= timelineDuration).OrderBy(i => i.SlideTime).ToArray();
            // The current item is the first cue whose shifted time has not yet passed
            // currentItemTime. If none qualifies, currentItem is null and the index falls back to
            // 0.
            var currentItem = sortedItems.FirstOrDefault(t => t.SlideTime + offset >= currentItemTime);
            var currentItemIndex = currentItem == null ? 0 : sortedItems.IndexOf(currentItem);
            var nextItemIndex = currentItemIndex + 1;
            var slideCounts = GetSlideCountLinkData(sortedItems, currentItem, currentItemIndex);
            var groupData = GetGroupLinkData(sortedItems, arrangedCues, currentItemIndex, slideCounts.CurrentSlideNumber, nextItemIndex);
            return new TimelineSlideInfo(
                slideCounts.CurrentSlideNumber,
                slideCounts.SlidesRemaining,
                slideCounts.TotalSlides,
                groupData.CurrentSlide,
                groupData.NextSlide,
                groupData.NextGroup
            );
        }

        private static SlideCountData GetSlideCountLinkData(IEnumerable<TimelineItemInfo> sortedItems,
            TimelineItemInfo currentItem, int currentItemIndex)
        {
            // The slide number is one-based, with 0 meaning no current item. For example, index 2
            // gives slide 3, and with 7 items 4 remain.
            var currentSlideNumber = currentItem == null ? 0 : currentItemIndex + 1;
            // Skipping the one-based number also skips the current item, so only later items count
            // as remaining.
            var slidesRemaining = sortedItems.Skip(currentSlideNumber).Count();
            var totalSlides = sortedItems.Count();
            return new SlideCountData(currentSlideNumber, slidesRemaining, totalSlides);
        }

        private sealed class SlideCountData
        {
            public int CurrentSlideNumber { get; }
            public int SlidesRemaining { get; }
            public int TotalSlides { get; }

            public SlideCountData(int currentSlideNumber, int slidesRemaining, int totalSlides)
            {
                CurrentSlideNumber = currentSlideNumber;
                SlidesRemaining = slidesRemaining;
                TotalSlides = totalSlides;
            }
        }

        private static GroupData GetGroupLinkData(IEnumerable<TimelineItemInfo> sortedItems, IEnumerable<IArrangedCue> arrangedCues,
            int currentItemIndex, int currentSlideNumber, int nextItemIndex)
        {
            // Each timeline item maps to the arranged cue whose source ID matches, or to null. The
            // list therefore stays index-aligned with sortedItems.
            var arrangedSlides = sortedItems
                .Select(timelineItem => arrangedCues.FirstOrDefault(a => a.Source.ID == timelineItem.ID)).ToList();
            var currentArrangedCue = arrangedSlides.ElementAtOrDefault(currentItemIndex);
            var nextArrangedCue = arrangedSlides.ElementAtOrDefault(nextItemIndex);
            // The search starts after the current slide, skips null entries, and takes the group
            // of the first later slide in a different group. There is no next group when there is
            // no current slide.
            var group = currentArrangedCue != null
                ? arrangedSlides.Skip(currentSlideNumber).NonNull()
                    .FirstOrDefault(i => i.Group != currentArrangedCue.Group)?.Group
                : null;
            return new GroupData(currentArrangedCue, nextArrangedCue, group);
        }

        private sealed class GroupData
        {
            public IArrangedCue CurrentSlide { get; }
            public IArrangedCue NextSlide { get; }
            public CueGroup NextGroup { get; }

            public GroupData(IArrangedCue currentSlide, IArrangedCue nextSlide, CueGroup nextGroup)
            {
                CurrentSlide = currentSlide;
                NextSlide = nextSlide;
                NextGroup = nextGroup;
            }
        }

        /// <summary>
        /// Gets playback marker information from the controller and render engine.
        /// </summary>
        public static PlaybackMarkerInformation GetMarkerInformation(ICoreManager coreManager, ProLayerIndex layer)
        {
            var status = coreManager.TransportStatus.GetStatus(layer);
            if (status == null)
            {
                // Without a transport status, markers are null and all times are zero.
                return new PlaybackMarkerInformation(null, TimeSlice.Zero, TimeSlice.Zero, TimeSlice.Zero);
            }

            // The full length is elapsed plus remaining, in seconds. For example, 12.5 + 47.5
            // gives 60 s.
            var duration = TimeSlice.FromSeconds(status.Elapsed + status.Remaining);
            TimeSlice inOutDuration = 
                (status.Media as ITransportMedia)?.Transport?.InOutDuration ?? duration;
            return new PlaybackMarkerInformation
            (
                status.PlaybackMarkers,
                TimeSlice.FromSeconds(status.Elapsed),
                inOutDuration,
                duration
            );
        }

        /// <summary>
        /// Gets a media's information out of a macro collection.
        /// </summary>
        public static MediaAction GetMediaFromMacro(IEnumerable<ProPresenterMacro> macros, Guid mediaResourceId)
        {
            // The first media action across all macros whose media ID matches is returned, or null
            // if none matches.
            return macros.SelectMany(m => m.Actions).OfType<MediaAction>().FirstOrDefault(m => m.Media.ID == mediaResourceId);
        }
    }
}
