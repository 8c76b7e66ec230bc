/*
 * Produces the text of a video countdown link: the time left in the video of the presentation or
 * announcement layer, formatted through the shared timer format data. GetCountdown picks the layer
 * by Source. Its result is used both by GetText, which falls back to a sample time when there is
 * no countdown, and by FormatText, which applies colour triggers and tabular digits. The format
 * text is kept without its token, and the token's index is kept separately. Serialize inserts the
 * token back at that index, and Deserialize splits it out again.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;
using Pro.Text;
using ProPresenter.DO.Timer;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Text linked to the time left in the video playing in the presentation or announcement layer,
/// formatted and coloured like the audio countdown.
/// </summary>
public class VideoCountdownLinkedObject : LinkedTextObjectBase, ITimerFormattable
{
    /// <summary>
    /// Placeholder that marks where the formatted time sits in the serialized format string.
    /// </summary>
    private const string TokenFormat = "${timer}";

    private SourceType _source;

    public VideoCountdownLinkedObject() : this(new TimerLinkFormatData()) { }

    private VideoCountdownLinkedObject(TimerLinkFormatData linkFormatData)
    {
        FormatData = linkFormatData;
        // Edits inside the format data show up as a FormatData property change on this object;
        // each instance subscribes to its own copy of the format data.
        FormatData.DataModified += () => OnPropertyChanged(nameof(FormatData));
    }

    public override LinkedTextType LinkedTextType => LinkedTextType.VideoCountdown;
    public override string DisplayText => $"{LocalizedStrings.Get(LinkedTextType)} - {LocalizedStrings.Get(Source)}";
    public override FormattingType FormattingType => FormattingType.Additional;
    public TimerLinkFormatData FormatData { get; }

    public SourceType Source
    {
        get => _source;
        set => SetValue(nameof(Source), ref _source, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.VideoCountdownSource.ToAction(), this, nameof(Source), o, n);
            OnDataModified();
        });
    }

    private CountdownData? GetCountdown(ILinkData? linkData)
        => linkData?.CountdownInfo is { } info ? (Source == SourceType.Announcement ? info.Announcement : info.Presentation) : null;

    public override string GetText(ILinkData? linkData)
        => GetCountdown(linkData) is { } countdown
            ? FormatData.FormatTime(countdown.TimeRemaining)
            : FormatData.FormatTime(TimerFormatData.SampleTime);

    public override void FormatText(ILinkData? linkData, TextDocument? text)
    {
        // As with the audio countdown: colour and tabular digits only for a live, non-negative
        // countdown.
        if (GetCountdown(linkData) is not { } countdown || countdown.TimeRemaining < TimeSlice.Zero)
        {
            return;
        }

        // Picks the trigger with the smallest time that is not below the time remaining. With
        // triggers at 60 s and 10 s, 30 s left gives the 60 s colour, 5 s left gives the 10 s
        // colour, and 90 s left matches neither, so the fill is left unchanged.
        IColorTrigger? colorTrigger = FormatData.ColorTriggers.Where(t => t.Time >= countdown.TimeRemaining).OrderBy(t => t.Time).FirstOrDefault();
        if (colorTrigger != null)
        {
            text?.IterateRuns(Range.All, false, r => r.Settings.Fill = new SolidTextFill(colorTrigger.Color));
        }

        // Tabular digits keep the width of the timer text steady as the digits change.
        text?.IterateRuns(FormatData.TimerPosition, true, r => r.Settings.TabularNumbers = true);
    }

    /// <summary>
    /// Render equality and its hash use the source alone.
    /// </summary>
    public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other)
        => other is VideoCountdownLinkedObject o && o.Source == Source;

    public override int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(Source);

    public override ILinkedTextObject Clone() => new VideoCountdownLinkedObject(FormatData.Clone()) { _source = _source };

    public override void Serialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink dataLink)
    {
        dataLink.VideoCountdown = new VideoCountdown
        {
            TimerFormat = FormatData.Style.Serialize(),
            TimerFormatString = FormatData.Text.Insert(FormatData.Tokens.TimerToken.Index.Clamp(0, FormatData.Text.Length), TokenFormat),
            VideoCountdownSource = Source.ToProtoVideoCountdownSource(),
        };
        dataLink.VideoCountdown.ColorTriggers.AddRange(FormatData.ColorTriggers.Serialize());
    }

    public static VideoCountdownLinkedObject Deserialize(VideoCountdown proto)
    {
        // IndexOf finds the first token, whose position equals its place in the stripped text
        // because no token comes before it; Replace removes every occurrence. For example,
        // "A${timer}B" gives index 1 and text "AB", which Serialize turns back into "A${timer}B".
        var result = new VideoCountdownLinkedObject
        {
            _source = proto.VideoCountdownSource.ToSourceType(),
            FormatData =
            {
                Tokens = { TimerToken = { Index = proto.TimerFormatString.IndexOf(TokenFormat) } },
                Text = proto.TimerFormatString.Replace(TokenFormat, string.Empty)
            }
        };
        // Style and colour triggers are loaded afterwards into the format data object that the
        // constructor created.
        result.FormatData.Style.Deserialize(proto.TimerFormat);
        result.FormatData.ColorTriggers.Deserialize(proto.ColorTriggers);
        return result;
    }

    protected override void OnUndoStackChanged(UndoStack? undoStack)
    {
        // Format edits then go onto the same undo stack as this link's own edits.
        FormatData.UndoStack = undoStack;
    }
}
