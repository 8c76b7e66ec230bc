using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Token;
using ProPresenter.DO.Timer;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// How a timer text link writes its timer: the surrounding text, the place of the timer in it (the
/// timer token), the time format and the colours that apply below given times.
/// </summary>
public class TimerLinkFormatData : NotifyPropertyChangedBase, ICloneable<TimerLinkFormatData>
{
    private string _text = string.Empty;
    private UndoStack? _undoStack;
    private Range _timerPosition;

    public TimerFormatData Style { get; }
    public TimerTokenCollection Tokens { get; }
    public ColorTriggerCollection ColorTriggers { get; }

    public event Action? DataModified;

    public UndoStack? UndoStack
    {
        get => _undoStack;
        set
        {
            _undoStack = value;
            Style.UndoStack = value;
            Tokens.UndoStack = value;
            ColorTriggers.UndoStack = value;
        }
    }

    /// <summary>
    /// The text around the timer, without the timer itself.
    /// </summary>
    public string Text
    {
        get => _text;
        set => SetValue(nameof(Text), ref _text, value ?? string.Empty, (o, n) =>
        {
            UndoStack?.Commit(this, nameof(Text), o, n);
            OnDataModified();
        });
    }

    /// <summary>
    /// Where the timer stood in the text <see cref="FormatTime"/> wrote last.
    /// </summary>
    public Range TimerPosition => _timerPosition;

    public TimerLinkFormatData() : this(new TimerFormatData(), new ColorTriggerCollection())
    {
    }

    private TimerLinkFormatData(TimerFormatData style, ColorTriggerCollection colorTriggers)
    {
        Style = style;
        ColorTriggers = colorTriggers;
        Tokens = new TimerTokenCollection(Style.FormatTime(TimerFormatData.SampleTime));
        Style.DataModified += () =>
        {
            Tokens.TimerToken.PlaceholderContent = Style.FormatTime(TimerFormatData.SampleTime);
            OnPropertyChanged(nameof(Style));
            OnDataModified();
        };
        Tokens.CollectionModified += OnDataModified;
        ColorTriggers.CollectionModified += OnDataModified;
    }

    /// <summary>
    /// Sets the text as read from stored data, without an undo step.
    /// </summary>
    public void SetText(string text) => SetValue(nameof(Text), ref _text, text ?? string.Empty, (_, _) => OnDataModified());

    /// <summary>
    /// Fires when the stored format string (the text with the timer token in it) changes.
    /// </summary>
    public IObservable<Unit> WhenFormatStringChanges()
        => Observable.Merge(
            this.WhenPropertyChanges(nameof(Text)).Select(_ => Unit.Default),
            Tokens.TimerToken.WhenPropertyChanges(nameof(TokenBase.Index)).Select(_ => Unit.Default));

    /// <summary>
    /// The text with <paramref name="time"/>, formatted by <see cref="Style"/>, at the token's
    /// place; an index past the text puts the timer at its end.
    /// </summary>
    public string FormatTime(TimeSlice? time)
    {
        var timer = Style.FormatTime(time);
        var index = Math.Clamp(Tokens.TimerToken.Index, 0, Text.Length);
        _timerPosition = new Range(index, index + timer.Length);
        return Text.Insert(index, timer);
    }

    public TimerLinkFormatData Clone()
    {
        var clone = new TimerLinkFormatData(Style.Clone(), new ColorTriggerCollection());
        clone.ColorTriggers.Add(ColorTriggers.Select(t => t.Clone()).ToArray());
        clone._text = _text;
        clone.Tokens.TimerToken.SetIndex(Tokens.TimerToken.Index);
        return clone;
    }

    private void OnDataModified() => DataModified?.Invoke();
}
