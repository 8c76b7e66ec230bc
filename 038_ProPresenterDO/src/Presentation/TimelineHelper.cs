/*
 * Derives display names for timeline entries and wraps a timeline item with a trigger time and an
 * editable name. GetSlideName and FindSlide look for a slide cue in the given arrangement, then
 * the presentation's active one, then its default one, while GetName labels slides from the
 * default arrangement only. TimelineItemInfo raises DataModified when its time or name changes,
 * and Bind keeps both in two-way sync with an entity cue, converting the time to and from seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;

#nullable enable

namespace ProPresenter.DO.Presentation;

public static class TimelineExtensions
{
    public static string GetSlideName(this Timeline timeline, SlideCue slideCue, Arrangement? activeArrangement)
    {
        // The number is the cue's zero-based position in the chosen arrangement plus one, so a cue
        // third in the arrangement is labelled 3.
        var slide = timeline.GetCurrentPresentationSlides(slideCue, activeArrangement).Select(a => a.Source).IndexOf(slideCue) + 1;
        return Pro.Localization.LocalizedStrings.Get("PRESENTATION_HEADER_TIMELINE_CUE_label", slide);
    }

    private static IEnumerable<ArrangedCue> GetCurrentPresentationSlides(this Timeline timeline, SlideCue slideCue, Arrangement? activeArrangement)
    {
        // The passed arrangement is used only if it contains the cue; otherwise the active
        // arrangement is used if it contains the cue, else the default arrangement, whether or not
        // the cue is in it.
        if (activeArrangement == null || !activeArrangement.ArrangedCues.Any(a => a.Source == slideCue))
        {
            var containsCue = timeline.Presentation.ActiveArrangement?.ArrangedCues.Any(a => a.Source == slideCue) ?? false;
            return !containsCue ? timeline.Presentation.DefaultArrangement.ArrangedCues : timeline.Presentation.ActiveArrangement.ArrangedCues;
        }
        return activeArrangement.ArrangedCues;
    }

    public static ArrangedCue? FindSlide(this Timeline timeline, SlideCue slide, Arrangement? activeArrangement)
    {
        var arrangedCue = activeArrangement?.ArrangedCues.FirstOrDefault(a => a.Source == slide);
        if (arrangedCue == null)
        {
            arrangedCue = timeline.Presentation.ActiveArrangement?.ArrangedCues.FirstOrDefault(a => a.Source == slide);
            if (arrangedCue == null)
            {
                // This is the last resort, so the result stays null when no arrangement holds the
                // slide.
                arrangedCue = timeline.Presentation.DefaultArrangement.ArrangedCues.FirstOrDefault(a => a.Source == slide);
            }
        }
        return arrangedCue;
    }

    public static string GetName(this ITimeTriggerable item, TimelineItemNamePattern namePattern = TimelineItemNamePattern.Timeline)
    {
        if (item == null)
        {
            return string.Empty;
        }

        Timeline? parent = (item as TimelineItemInfo)?.Owner;
        var slideNumberLabel = string.Empty;
        // Because item is typed as ITimeTriggerable, a TimelineItemInfo here returns its explicit
        // Name, which is Item.Name rather than the editable Name property.
        string timelineItemName = item.Name ?? string.Empty;
        string presentationName = parent?.Presentation.Name ?? string.Empty;

        // The label uses ArrangedCue.Index from the default arrangement as is. It stays empty when
        // the slide has no parent presentation or is missing from that arrangement.
        if (item.Item is SlideTimelineItem { Slide: { ParentPresentation: not null } slideCue })
        {
            var arrangedCue = slideCue.ParentPresentation.DefaultArrangement.ArrangedCues.FirstOrDefault(ac => ac.Source == slideCue);
            if (arrangedCue != null)
            {
                slideNumberLabel = Pro.Localization.LocalizedStrings.Get("PRESENTATION_HEADER_TIMELINE_CUE_label", arrangedCue.Index);
            }
        }

        // Items that are not TimelineItemInfo fall through and get an empty name.
        if (item is TimelineItemInfo timelineItemInfo)
        {
            switch (namePattern)
            {
                case TimelineItemNamePattern.Timeline:
                    return timelineItemInfo.Item.TimelineItemType == TimelineItemType.Slide ? slideNumberLabel : timelineItemName;
                case TimelineItemNamePattern.Timecode:
                    string itemTypeLabel = timelineItemInfo.Item.TimelineItemType == TimelineItemType.Slide ? slideNumberLabel : timelineItemName;
                    // For example, a non-slide item named Intro in presentation Service gives
                    // "Service - Intro", and a slide missing from the default arrangement gives
                    // "Service - ".
                    return $"{presentationName} - {itemTypeLabel}";
            }

        }
        return string.Empty;
    }
}

public partial class TimelineItemInfo : LinkedNotifyPropertyChangedBase, ITimeTriggerable
{
    private TimeSlice _slideTime;
    private string _name;

    public event Action? DataModified;

    /// <summary>
    /// Outgoing updates fire on TriggerTime, which only the SlideTime setter raises, and are
    /// written in seconds. Incoming entity seconds are routed through SlideTime, so a value of 2.5
    /// becomes a 2.5 s TimeSlice.
    /// </summary>
    public ObjectBinder<TimelineItemInfo, Pro.Entity.IPresentation.Types.ITimeline.Types.ICue> Bind(Pro.Entity.IPresentation.Types.ITimeline.Types.ICue right) => new (this, right)
        .Bind(
        l => l.WhenPropertyChanges(nameof(TriggerTime)),
        r => r.TriggerTime.WhenValueChanges,
        (l, r) => r.TriggerTime.Set(l.TriggerTime.TotalSeconds),
        (r, l) => l.SlideTime = TimeSlice.FromSeconds(r.TriggerTime.Value),
        null, null, "")
        .Bind(
        l => l.WhenPropertyChanges(nameof(Name)),
        r => r.Name.WhenValueChanges,
        (l, r) => r.Name.Set(l.Name),
        (r, l) => l.Name = r.Name.Value,
        null, null, "");

    public Guid ID { get => Item.ID; }

    public string GroupName => (Item as ITimelineSlideItem)?.GroupName ?? string.Empty;
    public System.Windows.Media.Color? GroupColor => (Item as ITimelineSlideItem)?.GroupColor;

    public ITimelineItem Item { get; }

    public TimeSlice SlideTime
    {
        get => _slideTime;
        // The callback also raises TriggerTime, because that property only mirrors SlideTime and
        // the binding listens for it.
        set => SetValue(nameof(SlideTime), ref _slideTime, value, (o, n) =>
        {
            OnDataModified();
            OnPropertyChanged(nameof(TriggerTime));
        });
    }

    public string Name
    {
        get => _name;
        set => SetValue(nameof(Name), ref _name, value, OnDataModified);
    }

    public Timeline Owner { get; }

    public TimeSlice TriggerTime => SlideTime;

    ITriggerable ITimeTriggerable.Item => Item;
    public TimeSlice Offset => Owner.TimecodeOffset;

    public TimelineItemInfo(SlideCue slide, TimeSlice slideTime, string name, Timeline owner)
        : this(
            new SlideTimelineItem(slide.ID, true, owner.Presentation),
            slideTime,
            name,
            owner)
    {
    }

    public ITimeTriggerable Clone() =>
        new TimelineItemInfo(Item, SlideTime, Name, Owner);

    private void OnDataModified() => DataModified?.Invoke();

    private void ResetNameFromItem() => Name = Item.Name;

    string ITimeTriggerable.Name => Item.Name;
    Guid ITimeTriggerable.ID { get; }
}
