/*
 * Displays the running time of a linked timer in the format held by FormatData, and can recolour
 * the text by colour triggers. The link keeps its TimerData together with a function that returns
 * the current timers. Each read finds the timer again by ID, first in the link data and then
 * through that function, so a replaced timer instance is still followed. FormatData owns the
 * surrounding text, the position of the timer token and the triggers. Its changes surface as
 * PropertyChanged for FormatData, and it shares the undo stack the link is given.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Localization;
using Pro.Text;
using ProPresenter.DO.Timer;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Text linked to one of the shared timers, shown in FormatData's format and coloured by its
/// colour triggers. The timer is found again by ID (else name) among the current timers.
/// </summary>
public class TimerLinkedObject : LinkedTextObjectBase, ITimerFormattable
{
    /// <summary>
    /// This token marks where the time sits inside the stored format string.
    /// </summary>
    private const string TokenFormat = "${timer}";

    private readonly Func<IEnumerable<TimerData>?> _timers;
    private TimerData? _timerData;

    public TimerLinkedObject(TimerData? timerData, Func<IEnumerable<TimerData>?> timers, IEnumerable<IColorTrigger>? colorTriggers = null)
        : this(timerData, timers, new TimerLinkFormatData())
    {
        // The triggers passed in are added to the fresh format data's trigger collection.
        if (colorTriggers != null)
        {
            FormatData.ColorTriggers.Add(colorTriggers);
        }
    }

    /// <summary>
    /// Clone and Deserialize use this constructor to pass in format data that is already filled.
    /// </summary>
    private TimerLinkedObject(TimerData? timerData, Func<IEnumerable<TimerData>?> timers, TimerLinkFormatData formatData)
    {
        _timerData = timerData;
        _timers = timers;
        FormatData = formatData;
        // Edits inside the format data are reported as a change of the FormatData property.
        FormatData.DataModified += () => OnPropertyChanged(nameof(FormatData));
    }

    public override LinkedTextType LinkedTextType => LinkedTextType.Timer;
    public override string DisplayText => TimerData is { } timer ? $"{LocalizedStrings.Get(LinkedTextType)} - {timer.Name}" : LocalizedStrings.Get(LinkedTextType);
    public override FormattingType FormattingType => FormattingType.Additional;
    public TimerLinkFormatData FormatData { get; }

    public TimerData? TimerData
    {
        get => _timerData;
        set => SetValue(nameof(TimerData), ref _timerData, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.LinkFormatText.ToAction(), this, nameof(TimerData), o, n);
            OnDataModified();
            OnVisualInvalidated();
        });
    }

    /// <summary>
    /// The current copy of the timer (from the link data, else from the timers given) when there is
    /// one, else the linked timer itself.
    /// </summary>
    private TimerData? FindTimer(ILinkData? linkData)
        => _timerData is { } timer
            ? (linkData?.Timers ?? _timers())?.FirstOrDefault(t => t.ID == timer.ID) ?? timer
            : null;

    public override string GetText(ILinkData? linkData)
    {
        // Without link data or a timer, the sample time is formatted, which gives a preview of the
        // format.
        if (linkData == null || FindTimer(linkData) is not { } timer)
            return FormatData.FormatTime(TimerFormatData.SampleTime);

        return FormatData.FormatTime(timer.Source.RunningTime);
    }

    public override void FormatText(ILinkData? linkData, TextDocument? text)
    {
        if (linkData == null || FindTimer(linkData) is not { } timer)
            return;

        // The trigger chosen is the one with the smallest Time at or above the running time. For
        // example, with triggers at 60 and 300, a running time of 45 picks 60 and a running time
        // of 120 picks 300. A running time of 400 matches none and leaves the colour unchanged.
        var time = timer.Source.RunningTime;
        IColorTrigger? colorTrigger = FormatData.ColorTriggers.Where(t => t.Time >= time).OrderBy(t => t.Time).FirstOrDefault();
        if (colorTrigger != null)
        {
            text?.IterateRuns(Range.All, false, r => r.Settings.Fill = new SolidTextFill(colorTrigger.Color));
        }

        // The runs from the timer position on use tabular digits, so the width of the text stays
        // steady while the time changes.
        text?.IterateRuns(FormatData.TimerPosition, true, r => r.Settings.TabularNumbers = true);
    }

    /// <summary>
    /// Only the linked timer's ID is compared and hashed. Two links with no timer count as equal
    /// and hash like Guid.Empty.
    /// </summary>
    public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other)
        => other is TimerLinkedObject o && o._timerData?.ID == _timerData?.ID;

    public override int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(_timerData?.ID ?? Guid.Empty);

    /// <summary>
    /// The clone shares the timer and the timer function, and gets its own copy of the format data.
    /// </summary>
    public override ILinkedTextObject Clone() => new TimerLinkedObject(_timerData, _timers, FormatData.Clone());

    public override void Serialize(DataLink dataLink)
    {
        dataLink.TimerText = new DataLink.Types.TimerText
        {
            TimerName = _timerData?.Name ?? string.Empty,
            TimerUuid = (_timerData?.ID ?? Guid.Empty).ToUUID(),
            TimerFormat = FormatData.Style.Serialize(),
            TimerFormatString = FormatData.Text.Insert(FormatData.Tokens.TimerToken.Index.Clamp(0, FormatData.Text.Length), TokenFormat),
        };
        dataLink.TimerText.ColorTriggers.AddRange(FormatData.ColorTriggers.Serialize());
    }

    /// <summary>
    /// The timer is looked up by ID, then by name, among <paramref name="timers"/>; the lookup is
    /// kept so later reads see the current timers.
    /// </summary>
    public static TimerLinkedObject Deserialize(DataLink.Types.TimerText proto, IEnumerable<TimerData>? timers)
    {
        // A missing UUID becomes Guid.Empty, and the lookup then falls back to the timer name.
        var id = proto.TimerUuid?.ToGuid() ?? Guid.Empty;
        var timer = timers?.FirstOrDefault(t => t.ID == id) ?? timers?.FirstOrDefault(t => t.Name == proto.TimerName);
        var result = new TimerLinkedObject(timer, () => timers, new TimerLinkFormatData
        {
            Tokens = { TimerToken = { Index = proto.TimerFormatString.IndexOf(TokenFormat) } },
            Text = proto.TimerFormatString.Replace(TokenFormat, string.Empty),
        });
        // Without a stored timer format, the default style of the new format data is kept.
        if (proto.TimerFormat != null)
            result.FormatData.Style.Deserialize(proto.TimerFormat);
        result.FormatData.ColorTriggers.Deserialize(proto.ColorTriggers);
        return result;
    }

    protected override void OnUndoStackChanged(UndoStack? undoStack)
    {
        // Passing the stack on puts edits to the format data on the same undo stack as the link's
        // own changes.
        FormatData.UndoStack = undoStack;
    }
}
