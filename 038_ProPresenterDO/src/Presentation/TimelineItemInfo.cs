/*
 * Represents one entry on a presentation's timeline: a slide or action item paired with a trigger
 * time and display name, owned by a Timeline. It raises DataModified when the time or name
 * changes, or when an action item reports a change. It also re-raises property changes from the
 * item and owner under its own property names. Bind keeps time and name in step with a cue in both
 * directions, and Detach removes the subscriptions made in the constructor.
 */
using System;
using ProPresenter.DO.Cues;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using static Pro.Entity.IPresentation.Types.ITimeline.Types;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Presentation;

public class TimelineItemInfo : LinkedNotifyPropertyChangedBase, ITimeTriggerable
{
    #region Binding

    public ObjectBinder<TimelineItemInfo, ICue> Bind(ICue right)
    {
        var binder = new ObjectBinder<TimelineItemInfo, ICue>(this, right);
        // Time crosses as seconds: a SlideTime of 90 s sets the cue's TriggerTime to 90, and a cue
        // value of 90 becomes TimeSlice.FromSeconds(90). The left side listens for TriggerTime,
        // which the SlideTime setter raises.
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(TriggerTime)),
            r => r.TriggerTime.WhenValueChanges,
            (l, r) => r.TriggerTime.Set(l.TriggerTime.TotalSeconds),
            (r, l) => l.SlideTime = TimeSlice.FromSeconds(r.TriggerTime.Value));

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Name)),
            r => r.Name.WhenValueChanges,
            (l, r) => r.Name.Set(l.Name),
            (r, l) => l.Name = r.Name.Value);

        return binder;
    }

    #endregion

    /// <summary>
    /// Identity of this timeline entry, separate from Item.ID. ID returns the item's ID while the
    /// ITimeTriggerable ID returns this value, so two entries for the same slide still differ.
    /// </summary>
    private readonly Guid _entryId;

    private TimeSlice _slideTime = TimeSlice.Zero;
    private string _name = string.Empty;

    #region Properties
    
    #region Mutable

    public TimeSlice SlideTime
    { 
        get => _slideTime;
        set => SetValue(nameof(SlideTime), ref _slideTime, value, (_, _) =>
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

    #endregion

    #region Immutable

    public Guid ID => Item.ID;
    public string GroupName => (Item as ITimelineSlideItem)?.GroupName ?? string.Empty;
    public Color? GroupColor => (Item as ITimelineSlideItem)?.GroupColor;

    public ITimelineItem Item { get; }

    #endregion

    #region Calculated

    public TimeSlice TriggerTime => SlideTime;
    ITriggerable ITimeTriggerable.Item => Item;
    public TimeSlice Offset => Owner.TimecodeOffset;
    /// <summary>
    /// Interface callers see the item's own name, while the public Name is the stored, bindable
    /// name, which can differ.
    /// </summary>
    string ITimeTriggerable.Name => Item.Name;
    Guid ITimeTriggerable.ID => _entryId;
    /// <summary>
    /// How long the entry lasts on the timeline: a media action with transport settings plays its
    /// in/out range (times its loop count, or for its loop time); any other entry lasts one minute.
    /// </summary>
    public TimeSlice Duration => Item is ProPresenter.DO.Actions.MediaAction { Media: ProPresenter.DO.Media.ITransportMedia media }
        ? media.Transport.PlaybackBehaviorType switch
        {
            Pro.ssAPI.PlaybackBehaviorType.LoopForCount => media.Transport.InOutDuration * media.Transport.LoopCount,
            Pro.ssAPI.PlaybackBehaviorType.LoopForTime => media.Transport.LoopTime,
            _ => media.Transport.InOutDuration,
        }
        : TimeSlice.FromMinutes(1);

    #endregion

    #endregion
    
    #region Events

    public event Action? DataModified;

    #endregion

    /// <summary>
    /// Slide entries wrap the slide's ID in a SlideTimelineItem for the owner's presentation and
    /// receive a fresh entry ID.
    /// </summary>
    public TimelineItemInfo(SlideCue slide, TimeSlice slideTime, string name, Timeline owner) : this(new SlideTimelineItem(slide.ID, true, owner.Presentation), slideTime, name, owner) { }

    public TimelineItemInfo(ITimelineItem item, TimeSlice slideTime, string name, Timeline owner) : this(Guid.NewGuid(), item, slideTime, name, owner) { }

    public TimelineItemInfo(Guid entryId, ITimelineItem item, TimeSlice slideTime, string name, Timeline owner)
    {
        _entryId = entryId;
        Item = item;
        // SlideTime and Name are assigned before Owner and before any subscriber exists, so their
        // change callbacks raise DataModified to no one.
        SlideTime = slideTime;
        Name = name;
        Owner = owner;

        if (item is IAction actionItem) actionItem.DataModified += OnDataModified;

        // For non-slide items, Name follows the item's name whenever the item reports a Name
        // change; slide entries keep their own name.
        if (item.TimelineItemType != TimelineItemType.Slide) LinkAction(nameof(Name), () => Name = Item.Name);
        LinkProperties("GroupName", nameof(GroupName));
        LinkProperties("GroupColor", nameof(GroupColor));
        // A TimecodeOffset change on the owner is re-raised here as Offset.
        LinkProperties("TimecodeOffset", nameof(Offset));

        Item.PropertyChanged += RaiseLinkedValues;
        Owner.PropertyChanged += RaiseLinkedValues;
    }

    /// <summary>
    /// The clone shares Item and Owner but gets a new entry ID through the chained constructor, and
    /// it subscribes its own handlers.
    /// </summary>
    public ITimeTriggerable Clone() => new TimelineItemInfo(Item, SlideTime, Name, Owner);

    /// <summary>
    /// Undoes each constructor subscription; without this call, the item and owner keep this entry
    /// reachable through their event handlers.
    /// </summary>
    public void Detach()
    {
        if (Item is IAction actionItem) actionItem.DataModified -= OnDataModified;

        Item.PropertyChanged -= RaiseLinkedValues;
        Owner.PropertyChanged -= RaiseLinkedValues;
    }

    void OnDataModified() { DataModified?.Invoke(); }
}
