/*
 * Shows either the name or the time of a playback marker, and can recolour the whole text in the
 * marker's colour. The marker is found again on every read through MarkerIdentifier, which picks
 * the link data for its destination and then the marker within it. Every property change goes
 * through OnChanged, which records an undo entry, marks the data modified and invalidates the
 * visual, because each property affects what is drawn. Without link data the text is a
 * placeholder, and serialization maps TextType onto the stored oneof of name or time.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.Localization;
using Pro.Text;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Timer;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Text linked to a playback marker: its name or its time, optionally drawn in the marker's colour.
/// </summary>
public class PlaybackMarkerTextLinkedObject : LinkedTextObjectBase
{
    /// <summary>
    /// By default the link targets destination Presentation with identifier type Next.
    /// </summary>
    private PlaybackMarkerIdentifier _markerIdentifier = new(PlaybackMarkerIdentifierDestination.Presentation, PlaybackMarkerIdentifierType.Next, "");
    private PlaybackMarkerTextType _textType;
    private TimerFormatData _timerFormat = new(TimerFormatStyle.None, TimerFormatStyle.Long, TimerFormatStyle.Long, TimerFormatStyle.None);
    private bool _usesMarkerColor;

    public override LinkedTextType LinkedTextType => LinkedTextType.PlaybackMarkerText;
    public override string DisplayText => $"{LocalizedStrings.Get(LinkedTextType)} - {MarkerIdentifier.DisplayText}";
    public override FormattingType FormattingType => FormattingType.None;

    public PlaybackMarkerIdentifier MarkerIdentifier
    {
        get => _markerIdentifier;
        set => SetValue(nameof(MarkerIdentifier), ref _markerIdentifier, value, (o, n) => OnChanged(UndoActionTypes.PlaybackMarkerIdentifier, nameof(MarkerIdentifier), o, n));
    }

    public PlaybackMarkerTextType TextType
    {
        get => _textType;
        set => SetValue(nameof(TextType), ref _textType, value, (o, n) => OnChanged(UndoActionTypes.PlaybackMarkerTextType, nameof(TextType), o, n));
    }

    public TimerFormatData TimerFormat
    {
        get => _timerFormat;
        set => SetValue(nameof(TimerFormat), ref _timerFormat, value, (o, n) => OnChanged(UndoActionTypes.PlaybackMarkerTimerFormat, nameof(TimerFormat), o, n));
    }

    public bool UsesMarkerColor
    {
        get => _usesMarkerColor;
        set => SetValue(nameof(UsesMarkerColor), ref _usesMarkerColor, value, (o, n) => OnChanged(UndoActionTypes.PlaybackMarkerTextUsesColor, nameof(UsesMarkerColor), o, n));
    }

    private void OnChanged<T>(UndoActionTypes action, string propertyName, T o, T n)
    {
        // The undo entry is committed only when an undo stack is set. The other two notifications
        // are always raised.
        UndoStack?.Commit(action.ToAction(), this, propertyName, o, n);
        OnDataModified();
        OnVisualInvalidated();
    }

    private IPlaybackMarker? FindMarker(ILinkData? linkData)
        => linkData == null ? null : MarkerIdentifier.SelectLinkData(linkData)?.FindMarker(MarkerIdentifier, Colors.Transparent);

    public override string GetText(ILinkData? linkData)
    {
        if (linkData == null)
            return TextType == PlaybackMarkerTextType.Time ? TimerFormat.FormatTime(TimerFormatData.SampleTime) : DisplayText;

        var marker = FindMarker(linkData);
        // An unmatched marker gives empty text rather than the placeholder.
        if (marker == null)
            return string.Empty;

        return TextType == PlaybackMarkerTextType.Time ? TimerFormat.FormatTime(marker.Timestamp) : marker.Name ?? string.Empty;
    }

    public override void FormatText(ILinkData? linkData, TextDocument? text)
    {
        // The recolouring runs only when the option is on and a marker is found. Every run is
        // filled, and a null document is skipped.
        if (UsesMarkerColor && FindMarker(linkData) is { } marker)
        {
            text?.IterateRuns(Range.All, false, r => r.Settings.Fill = new SolidTextFill(marker.Color));
        }
    }

    /// <summary>
    /// The timer formats count as equal when they render the sample time to the same string. Two
    /// formats that differ only in parts the sample does not show are therefore treated as the
    /// same.
    /// </summary>
    public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other)
        => other is PlaybackMarkerTextLinkedObject o && o.MarkerIdentifier.Equals(MarkerIdentifier) && o.TextType == TextType
           && o.UsesMarkerColor == UsesMarkerColor && o.TimerFormat.FormatTime(TimerFormatData.SampleTime) == TimerFormat.FormatTime(TimerFormatData.SampleTime);

    /// <summary>
    /// TimerFormat is left out of the hash, so links that RenderEquals treats as equal still hash
    /// equally.
    /// </summary>
    public override int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(MarkerIdentifier, TextType, UsesMarkerColor);

    /// <summary>
    /// The identifier and format are cloned, so edits to the clone do not reach the original.
    /// </summary>
    public override ILinkedTextObject Clone() => new PlaybackMarkerTextLinkedObject
    {
        _markerIdentifier = _markerIdentifier.Clone(),
        _textType = _textType,
        _timerFormat = _timerFormat.Clone(),
        _usesMarkerColor = _usesMarkerColor,
    };

    public override void Serialize(DataLink dataLink)
    {
        var proto = new DataLink.Types.PlaybackMarkerText { Identifier = MarkerIdentifier.Serialize(), UsesMarkerColor = UsesMarkerColor };
        // Assigning Time or Name selects that case of the stored oneof. The empty Name string
        // serves only to mark the Name case.
        if (TextType == PlaybackMarkerTextType.Time)
            proto.Time = new DataLink.Types.PlaybackMarkerText.Types.Time { Format = TimerFormat.Serialize() };
        else
            proto.Name = string.Empty;
        dataLink.PlaybackMarkerText = proto;
    }

    public static PlaybackMarkerTextLinkedObject Deserialize(DataLink.Types.PlaybackMarkerText proto)
    {
        var result = new PlaybackMarkerTextLinkedObject
        {
            _textType = proto.TextTypeCase == DataLink.Types.PlaybackMarkerText.TextTypeOneofCase.Time ? PlaybackMarkerTextType.Time : PlaybackMarkerTextType.Name,
            _usesMarkerColor = proto.UsesMarkerColor,
        };
        // Without a stored identifier or format, the field defaults from the declarations are
        // kept. A stored format is read into the default format object.
        if (proto.Identifier != null)
            result._markerIdentifier = proto.Identifier.Deserialize();
        if (proto.Time?.Format != null)
            result._timerFormat.Deserialize(proto.Time.Format);
        return result;
    }
}
