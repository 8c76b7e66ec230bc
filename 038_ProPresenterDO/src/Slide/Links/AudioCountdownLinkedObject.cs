/*
 * Shows the remaining time of the audio countdown as slide link text. The text comes from a timer
 * format style, a format string holding a "${timer}" token, color triggers, and a flag that blanks
 * the text while the audio loops. CreateBinder keeps the style and format string in two-way sync
 * with an IAudioCountdown entity, and Serialize and Deserialize map the same data to and from the
 * proto DataLink. In memory the format string is split into plain text plus a token index, and it
 * is rebuilt into one string when written out. GetText builds the string, and FormatText then
 * colors its runs and sets tabular numbers on them.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Disposables;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using static Pro.Entity.ITimer.Types;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;
using Pro.Text;
using ProPresenter.DO.Timer;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.Slide.Links;

public class AudioCountdownLinkedObject : LinkedTextObjectBase, ITimerFormattable, ILoopToggle
{
    private const string TokenFormat = "${timer}";

    public static ObjectBinder<AudioCountdownLinkedObject, IAudioCountdown> CreateBinder(IEntityFactory entityFactory, AudioCountdownLinkedObject left, IAudioCountdown right)
    {
        // Holds the inner binder between the current style and its IFormat entity. Assigning a new
        // one disposes the previous one, so only one inner binder is live at a time.
        SerialDisposable format = new();

        ObjectBinder<AudioCountdownLinkedObject, IAudioCountdown> binder = new ObjectBinder<AudioCountdownLinkedObject, IAudioCountdown>(left, right);
        binder
            .Bind(
                l => l.FormatData.WhenPropertyChanges(nameof(l.FormatData.Style)),
                r => r.TimerFormat.WhenValueChanges,
                (l, r) =>
                {
                    // Left to right: a fresh IFormat is filled from the style and linked so the
                    // inner binder is disposed with it. Only then is it set on the entity.
                    IFormat ir = entityFactory.Create<IFormat>();

                    ObjectBinder<TimerFormatData, IFormat> fb = TimerFormatData.CreateBinder(l.FormatData.Style, ir);
                    fb.InitializeRightFromLeft();

                    format.Disposable = ir.RegisterLinkedDisposable(fb);

                    r.TimerFormat.Set(ir);
                },
                (r, l) =>
                {
                    // Cleared first so the old inner binder is disposed before a new one binds to
                    // the entity's current format.
                    format.Disposable = null;

                    ObjectBinder<TimerFormatData, IFormat> fb = TimerFormatData.CreateBinder(l.FormatData.Style, r.TimerFormat.Value);
                    fb.InitializeLeftFromRight();

                    format.Disposable = r.TimerFormat.Value.RegisterLinkedDisposable(fb);
                })
            .Bind(
                l => l.FormatData.WhenFormatStringChanges(),
                r => r.TimerFormatString.WhenValueChanges,
                (l, r) =>
                {
                    // The token index is clamped into the text, so text "Left: " (length 6) with
                    // index 10 gives "Left: ${timer}". The entity is only written when the rebuilt
                    // string differs.
                    string value = l.FormatData.Text.Insert(l.FormatData.Tokens.TimerToken.Index.Clamp(0, l.FormatData.Text.Length), TokenFormat);

                    if (value != r.TimerFormatString.Value)
                    {
                        r.TimerFormatString.Set(value);
                    }
                },
                (r, l) =>
                {
                    // IndexOf gives -1 when the token is absent, and that value is stored as is.
                    // It is clamped to 0 on rebuild, so the token then lands at the start.
                    // Example: "${timer} left" gives index 0 and text " left".
                    l.FormatData.Tokens.TimerToken.SetIndex(r.TimerFormatString.Value.IndexOf(TokenFormat));
                    l.FormatData.SetText(r.TimerFormatString.Value.Replace(TokenFormat, string.Empty));
                })
            .RegisterChildDisposable(() => format);

        return binder;
    }

    public override LinkedTextType LinkedTextType => LinkedTextType.AudioCountdown;
    public override string DisplayText => LocalizedStrings.Get("TEXT_LINK_AUDIO_COUNTDOWN_title");
    public override FormattingType FormattingType => FormattingType.Additional;
    public TimerLinkFormatData FormatData { get; }

    /// <summary>
    /// Defaults to true, so looping audio shows no countdown unless this is turned off.
    /// </summary>
    private bool _ignoreLooping = true;

    public bool IgnoreLooping
    {
        get => _ignoreLooping;
        set => SetValue(nameof(IgnoreLooping), ref _ignoreLooping, value, (o, n) =>
        {
            // Records old and new values as an undo action when an undo stack is set, then signals
            // a data change.
            UndoStack?.Commit(UndoActionTypes.IgnoreLoopingAudio.ToAction(), this, nameof(IgnoreLooping), o, n);
            OnDataModified();
        });
    }

    public AudioCountdownLinkedObject() : this(new TimerLinkFormatData()) { }

    private AudioCountdownLinkedObject(TimerLinkFormatData linkFormatData)
    {
        FormatData = linkFormatData;
        // Any change inside the format data surfaces as a property change named FormatData.
        FormatData.DataModified += () => OnPropertyChanged(nameof(FormatData));
    }

    public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other)
    {
        // All audio countdown links render alike regardless of format, which matches the constant
        // hash below.
        return other is AudioCountdownLinkedObject;
    }

    public override int GetRenderHashCode()
    {
        return 0;
    }

    public override string GetText(ILinkData? linkData)
    {
        CountdownData audioCountdownInfo;

        if (linkData?.CountdownInfo != null)
        {
            audioCountdownInfo = linkData.CountdownInfo.Audio;
        }
        else
        {
            // Without countdown info the sample time is formatted, so the link still shows a
            // preview.
            return FormatData.FormatTime(TimerFormatData.SampleTime);
        }

        return (audioCountdownInfo.IsLooping && IgnoreLooping) ? string.Empty : FormatData.FormatTime(audioCountdownInfo.TimeRemaining);
    }

    public override void FormatText(ILinkData? linkData, TextDocument? text)
    {
        // Nothing is formatted without countdown info or when the remaining time is negative.
        if (linkData?.CountdownInfo == null || linkData.CountdownInfo.Audio.TimeRemaining < TimeSlice.Zero)
        {
            return;
        }

        // Picks the trigger with the smallest Time still at or above the remaining time. With
        // triggers at 10s and 30s and 8s left, the 10s trigger applies. With 40s left none applies
        // and the fill is left untouched.
        IColorTrigger? colorTrigger = FormatData.ColorTriggers.Where(t => t.Time >= linkData.CountdownInfo.Audio.TimeRemaining).OrderBy(t => t.Time).FirstOrDefault();
        if (colorTrigger != null)
        {
            text?.IterateRuns(Range.All, false, r => r.Settings.Fill = new SolidTextFill(colorTrigger.Color));
        }

        // Only runs inside the timer position get tabular numbers, so the digits keep equal width
        // as they change.
        text?.IterateRuns(FormatData.TimerPosition, true, r => r.Settings.TabularNumbers = true);
    }

    public override ILinkedTextObject Clone()
    {
        return new AudioCountdownLinkedObject(FormatData.Clone()) { IgnoreLooping = IgnoreLooping };
    }

    public override void Serialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink dataLink)
    {
        dataLink.AudioCountdown = new AudioCountdown
        {
            TimerFormat = FormatData.Style.Serialize(),
            TimerFormatString = FormatData.Text.Insert(FormatData.Tokens.TimerToken.Index.Clamp(0, FormatData.Text.Length), TokenFormat),
            IgnoreLoopingAudio = _ignoreLooping
        };
        // Color triggers are appended after the AudioCountdown message is assigned.
        dataLink.AudioCountdown.ColorTriggers.AddRange(FormatData.ColorTriggers.Serialize());
    }

    public static AudioCountdownLinkedObject Deserialize(AudioCountdown protoAudioCountdown)
    {
        // Splits the stored string into token index and stripped text, the same way as the
        // binder's right-to-left path.
        AudioCountdownLinkedObject audioCountdownLinkedObject = new AudioCountdownLinkedObject
        {
            IgnoreLooping = protoAudioCountdown.IgnoreLoopingAudio,
            FormatData =
            {
                Tokens =
                {
                    TimerToken =
                    {
                        Index = protoAudioCountdown.TimerFormatString.IndexOf(TokenFormat)
                    }
                },
                Text = protoAudioCountdown.TimerFormatString.Replace(TokenFormat, string.Empty)
            }
        };
        audioCountdownLinkedObject.FormatData.Style.Deserialize(protoAudioCountdown.TimerFormat);
        audioCountdownLinkedObject.FormatData.ColorTriggers.Deserialize(protoAudioCountdown.ColorTriggers);

        return audioCountdownLinkedObject;
    }

    protected override void OnUndoStackChanged(UndoStack? undoStack)
    {
        // Forwarded so edits made inside the format data are recorded on the same stack.
        FormatData.UndoStack = undoStack;
    }
}
