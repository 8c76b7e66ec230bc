using System;
using System.Linq;
using Pro.Localization;
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Presentation;

public static class TimelineExtensions
{
    /// <summary>
    /// Get the name of a timeline item. Should be used anywhere a timeline item should be visible by the user.
    /// </summary>
    /// <param name="item">An <see cref="ITimeTriggerable"/> representing a cue.</param>
    /// <param name="namePattern">The name style expected: the cue label or item name alone, or prefixed with the presentation name.</param>
    public static string GetName(this ITimeTriggerable item, TimelineItemNamePattern namePattern = TimelineItemNamePattern.Timeline)
    {
        // A null item gets an empty name under every pattern.
        if (item is null) return string.Empty;
        
        var timeline = (item as TimelineItemInfo)?.Owner;
        var cueLabel = string.Empty;
        var itemName = item.Name ?? string.Empty;
        var timelineName = timeline?.Presentation.Name ?? string.Empty;

        // Only slide items whose slide belongs to a presentation get a cue label. It comes from
        // the slide's position in the default arrangement. A slide missing from that arrangement
        // leaves the label empty.
        if (item.Item is SlideTimelineItem slide && slide.Slide is { ParentPresentation: not null } cue)
        {
            var arrangedCue = cue.ParentPresentation.DefaultArrangement.ArrangedCues.FirstOrDefault(ac => ac.Source == cue);
            if (arrangedCue is not null)
            {
                cueLabel = LocalizedStrings.Get("PRESENTATION_HEADER_TIMELINE_CUE_label", new object[] { arrangedCue.Index });
            }
        }

        // Implementations other than TimelineItemInfo get an empty name under every pattern, even
        // when a cue label was found.
        if (item is not TimelineItemInfo info) return string.Empty;

        switch (namePattern)
        {
            case TimelineItemNamePattern.Timeline: return info.Item.TimelineItemType == TimelineItemType.Slide
                ? cueLabel
                : itemName;
            case TimelineItemNamePattern.Timecode:
                var label = info.Item.TimelineItemType == TimelineItemType.Slide ? cueLabel : itemName;
                // For example "Sunday Service - Cue 3". With no owning timeline the result starts
                // with " - ".
                return timelineName + " - " + label;
            default: return string.Empty;
        }
    }
}
