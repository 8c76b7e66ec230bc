/*
 * Walks a presentation's arrangement groups, cues and timeline to report media files, build
 * clipboard data for copied slides, and work out where moved slides land. Media are gathered from
 * timeline media actions, media actions on slide cues, and the fills of slide elements and text.
 * Copy data is grouped by cue group and tagged with the arrangement and copy source.
 */
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.DO.Label;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.Text;
using Pro.Text.Fills;

using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Themes;

using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.Presentation;

public static class PresentationHelper
{
	/// <summary>
	/// Reports the presentation's source file first, then, when includeMedia is true, each media
	/// file and every valid chord chart on custom slides.
	/// </summary>
	public static void FindMedia(this IPresentation presentation, Action<string> callback, bool includeMedia = true)
	{
		if (presentation == null)
			return;

		callback(presentation.SourceFile);
		if (includeMedia)
		{
			foreach (MediaBase media in FindMedia(presentation))
				MediaHelper.FindMedia(media, callback);

			foreach (CustomSlide? slide in presentation.ArrangementGroups.SelectMany(g => g.Cues)
			                                           .OfType<SlideCue>()
			                                           .Select(a => a.SlideAction?.Slide)
			                                           .OfType<CustomSlide>()
			                                           .Where(s => s?.ChordChart?.IsValid == true))
			{
				callback(slide!.ChordChart!);
			}
		}
	}

	public static IEnumerable<MediaBase> FindMedia(this IPresentation presentation)
	{
		// A null presentation gives empty sequences, so nothing is yielded; because this is an
		// iterator, these checks run only once enumeration begins.
		IEnumerable<SlideCue> slideCues = presentation?.ArrangementGroups.SelectMany(g => g.Cues) ?? [];
		IEnumerable<ITimelineItem> timelineItems = presentation?.PresentationTimeline.Select(i => i.Item) ?? [];

		foreach (var mediaAction in timelineItems.OfType<MediaAction>())
			yield return mediaAction.Media;

		foreach (IAction action in slideCues.SelectMany(s => s.Actions))
		{
			if (action is MediaAction mediaAction)
				yield return mediaAction.Media;
			else if (action is SlideAction slideAction)
			{
				// Both element fills and text fills are searched, and fills with no media are
				// dropped by NonNull.
				foreach (VisualMedia? media in slideAction.FindMedia().Select(f => f.Fill.Media).NonNull())
					yield return media;

				foreach (ITextFillMedia? media in slideAction.FindTextMedia().Select(f => f.Fill.Media).NonNull())
					yield return (MediaBase) media;
			}
		}
	}

	/// <summary>
	/// Provides an <see cref="IEnumerable{T}"/> of <see cref="SlidesCopyData"/> that represents each slide within all <paramref name="arrangedCues"/>,
	/// grouped by the cue group that the slides live in.
	/// </summary>
	public static IEnumerable<SlidesCopyData> GetSlidesData(this IEnumerable<ArrangedCue> arrangedCues, ICopyPresentationIdentifier? copySourceIdentifier, IArrangement? arrangement)
	{
		var result = new List<SlidesCopyData>();
		// GroupBy keeps groups in order of first appearance and gathers every cue sharing a group
		// into one entry, even when they are not adjacent.
		foreach (var slidebyGroup in arrangedCues.GroupBy(a => a.Group).ToArray())
		{
			GroupLabel? label = slidebyGroup.Key.Label;
			IEnumerable<SlideCue> slidesNextToEachOther = slidebyGroup.Select(a => a.Source);
			// CreateGroup becomes true if any cue in the group is its group head.
			bool hasNewGroupFirstSlide = slidebyGroup.Any(a => a.IsGroupHead);
			result.Add(new(label, slidesNextToEachOther, hasNewGroupFirstSlide, arrangement?.ID, arrangement?.Name, copySourceIdentifier));
		}

		return result;
	}

	/// <summary>
	/// Produces a single entry with a fresh label and no new group, for slides copied without
	/// arrangement context.
	/// </summary>
	public static IEnumerable<SlidesCopyData> GetSlidesData(this IEnumerable<SlideCue> slides, ICopyPresentationIdentifier? copySourceIdentifier = null) =>
		new SlidesCopyData(new(), slides, false, sourceCopyIdentifier: copySourceIdentifier).ToEnumerable();

	public static int FindSlideNewIndex(IArrangement targetArrangement, IEnumerable<ArrangedCue> movedSlides, ArrangedCue movedSlide, ArrangedCue? targetSlide,
	                                    bool beforeTargetSlide)
	{
		// Returns -1 when there is no target or the moved slide is not among the moved slides.
		if (targetSlide == null || !movedSlides.Contains(movedSlide))
			return -1;

		var   arrangedCues       = targetArrangement.ArrangedCues;
		int   finalIndex         = arrangedCues.IndexOf(targetSlide);
		// Example: moved [A,B,C] with B moving gives position 2 and one item left; target at index
		// 5 yields 5-2=3 when placing before, or 5+2=7 after, clamped to the arrangement's range.
		int   movedItemsPosition = movedSlides!.IndexOf(movedSlide!) + 1;
		int   assumedIndex       = movedItemsPosition;
		int   movedItemsLeft     = movedSlides.Count() - movedItemsPosition;
		return (finalIndex + (beforeTargetSlide ? -(movedItemsLeft + 1) : assumedIndex)).Clamp(0, arrangedCues.Count - 1);
	}
}
