/*
 * Presents one time-triggered item as a timeline row, with its name and its trigger time plus
 * offset formatted using the active timecode settings. The constructor subscribes to the item, the
 * active settings, the presentation of a timeline item and, for slide items, the default
 * arrangement's cues. Those events raise the linked Name and TimeStr notifications. OnDispose
 * detaches the same handlers.
 */
using System.Collections.Specialized;
using System.Runtime.Versioning;
using System.Security;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.DO.Audio;
using Pro.Text.Reversibility;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Timecode;
using ProPresenter.DO.Timer;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels;

[Disposable]
public partial class TimecodeItemVM : LinkedNotifyPropertyChangedBase, ITimecodeItemVM
{
    readonly ITimecodeService _service;
    readonly ITimecodeSettings _settings;
    /// <summary>
    /// Shows hours, minutes and seconds in long form and leaves out milliseconds.
    /// </summary>
    TimerFormatData FormatData { get; } = new()
    {
        HourFormat = TimerFormatStyle.Long,
        MinuteFormat = TimerFormatStyle.Long,
        SecondFormat = TimerFormatStyle.Long,
        MillisecondFormat = TimerFormatStyle.None,
    };

    public ITimeTriggerable Item { get; }

    private TimeSlice _time;
    public TimeSlice Time
    {
        get => _time;
        // Setting Time also raises TimeStr, because that string is derived from it.
        set => SetValue(ref _time, value, (_, _) => OnPropertyChanged(nameof(TimeStr)));
    }
    /// <summary>
    /// Falls back to an empty string when TimerHelper.FormatTime returns null.
    /// </summary>
    public string TimeStr => TimerHelper.FormatTime(Time, _service.ActiveTimecodeSettings.Format.ToDouble(), true, FormatData) ?? string.Empty;
    
    public string Name => Item?.GetName(TimelineItemNamePattern.NumberindexWithCueNmum) ?? string.Empty;

    public Guid SequenceID { get; } = Guid.NewGuid();


    readonly PresentationBase? _presentation;
    readonly INotifyCollectionChanged? _arrangedCues;


    public TimecodeItemVM(ITimeTriggerable item, ITimecodeService timecodeService)
    {
        Item = item;
        _service = timecodeService;

        LinkProperties(nameof(ITimecodeSettings.Format), nameof(TimeStr));
        LinkProperties(nameof(Name), nameof(Name));

        // A change to TriggerTime or Offset recomputes Time.
        LinkAction(
            [nameof(Item.TriggerTime), nameof(Item.Offset)],
            UpdateTime);
        
        LinkProperties(nameof(Name), nameof(Name));
        if (item as TimelineItemInfo is { } info)
        {
            _presentation = info.Owner.Presentation;

            if (item.Item is SlideTimelineItem)
            {
                // Reordering the default arrangement can change the item's numbered name, so cue
                // collection changes raise Name.
                _arrangedCues = _presentation.DefaultArrangement.ArrangedCues;
                _arrangedCues.CollectionChanged += ArrangedCues_CollectionChanged;
            }


            _presentation.PropertyChanged += RaiseLinkedValues;
        }
        Item.PropertyChanged += RaiseLinkedValues;

        // The settings instance is stored so that disposal detaches from the same object it
        // subscribed to.
        _settings = _service.ActiveTimecodeSettings;
        _settings.PropertyChanged += RaiseLinkedValues;

        UpdateTime();
    }

    private void ArrangedCues_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        OnPropertyChanged(nameof(Name));
    }

    void UpdateTime()
    {
        // Example: a TriggerTime of 10 s and an Offset of 2.5 s give a Time of 12.5 s; a null item
        // counts as 0.
        Time = TimeSlice.FromSeconds((Item?.TriggerTime.TotalSeconds ?? 0) + (Item?.Offset.TotalSeconds ?? 0));
    }

    [Pro.Common.SourceGenerator.Attributes.OnDispose]
    private void OnDispose()
    {
        // Removes each handler the constructor attached directly; the null checks cover handlers
        // that are only added for timeline and slide items.
        _settings.PropertyChanged -= RaiseLinkedValues;
        Item.PropertyChanged -= RaiseLinkedValues;
        if (_presentation is not null)
        {
            _presentation.PropertyChanged -= RaiseLinkedValues;
        }

        if (_arrangedCues is not null)
        {
            _arrangedCues.CollectionChanged -= ArrangedCues_CollectionChanged;
        }
    }
}
