/*
 * Turns a slide element's data links into a small JSON-ready summary and declares the record
 * shapes used for it. NativeElementLinkDescription reads the element's text and fill links, which
 * only ClosedBezierPath shapes carry, and its visibility link, which any element carries. It maps
 * each link's serialized property kind to a short snake_case label and fills the matching detail
 * fields. The records use JsonIgnore conditions so that unset members drop out of the serialized
 * output.
 */
using System.Text.Json.Serialization;
using CoreApplicationAutomation = Pro.CoreApplication.Automation;
using EntityLinkProto = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Each member is written to JSON only when set: nullable members are skipped when null, and
/// OptionalField members are skipped when they equal default, which is also their constructor
/// default.
/// </summary>
public sealed record NativeLinkDescription(
    string? Text = null,
    CoreApplicationAutomation.OptionalField<string> Description = default,
    string? Content = null,
    CoreApplicationAutomation.OptionalField<string> ElementName = default,
    CoreApplicationAutomation.OptionalField<string> Timer = default,
    CoreApplicationAutomation.OptionalField<string> Url = default,
    CoreApplicationAutomation.OptionalField<string> Path = default,
    CoreApplicationAutomation.OptionalField<string> Fill = default,
    int? VisibilityConditions = null)
{
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Text { get; init; } = Text;

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public CoreApplicationAutomation.OptionalField<string> Description { get; init; } = Description;

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Content { get; init; } = Content;

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public CoreApplicationAutomation.OptionalField<string> ElementName { get; init; } = ElementName;

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public CoreApplicationAutomation.OptionalField<string> Timer { get; init; } = Timer;

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public CoreApplicationAutomation.OptionalField<string> Url { get; init; } = Url;

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public CoreApplicationAutomation.OptionalField<string> Path { get; init; } = Path;

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public CoreApplicationAutomation.OptionalField<string> Fill { get; init; } = Fill;

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? VisibilityConditions { get; init; } = VisibilityConditions;
}

/// <summary>
/// Builds NativeLinkDescription values from slide elements.
/// </summary>
public static class AutomationElementLinkDescriptions
{
    /// <summary>
    /// Returns null when the element has no text link, no fill link and no enabled visibility link,
    /// so callers can treat a null result as "no links".
    /// </summary>
    public static NativeLinkDescription? NativeElementLinkDescription(ProPresenter.DO.Slide.Custom.Elements.SlideElementBase element)
    {
        // Every output starts as null or Unspecified, and only the branches that find a matching
        // link overwrite it, so unrelated fields stay out of the JSON.
        string? text = null;
        CoreApplicationAutomation.OptionalField<string> description = CoreApplicationAutomation.OptionalField<string>.Unspecified;
        string? content = null;
        CoreApplicationAutomation.OptionalField<string> elementName = CoreApplicationAutomation.OptionalField<string>.Unspecified;
        CoreApplicationAutomation.OptionalField<string> timer = CoreApplicationAutomation.OptionalField<string>.Unspecified;
        CoreApplicationAutomation.OptionalField<string> url = CoreApplicationAutomation.OptionalField<string>.Unspecified;
        CoreApplicationAutomation.OptionalField<string> path = CoreApplicationAutomation.OptionalField<string>.Unspecified;
        CoreApplicationAutomation.OptionalField<string> fill = CoreApplicationAutomation.OptionalField<string>.Unspecified;
        int? visibilityConditions = null;

        // Text and fill links are read only for ClosedBezierPath elements, and visibility is
        // checked later for any element.
        if (element is ProPresenter.DO.Slide.Custom.Elements.ClosedBezierPath shape)
        {
            // A text link counts only when it is enabled and has a linked object. Otherwise text
            // stays null and every detail field set below stays Unspecified.
            if (shape.TextLink is { } textLink && textLink.IsEnabled && textLink.LinkedObject is not null)
            {
                // The switch on the serialized property kind always yields a non-null label:
                // SlideText gives "next_slide" only for the Next source and "current_slide" for
                // any other source, and unknown kinds give "other".
                var serializedTextLink = shape.TextLink.Serialize();
                text = serializedTextLink.PropertyTypeCase switch
                {
                    EntityLinkProto.PropertyTypeOneofCase.SlideText => serializedTextLink.SlideText.SourceSlide == EntityLinkProto.Types.SlideSourceType.Next ? "next_slide" : "current_slide",
                    EntityLinkProto.PropertyTypeOneofCase.TimerText => "timer",
                    EntityLinkProto.PropertyTypeOneofCase.ClockText => "clock",
                    EntityLinkProto.PropertyTypeOneofCase.Message => "stage_message",
                    EntityLinkProto.PropertyTypeOneofCase.VideoCountdown => "video_countdown",
                    EntityLinkProto.PropertyTypeOneofCase.AudioCountdown => "audio_countdown",
                    EntityLinkProto.PropertyTypeOneofCase.PresentationNotes => "presentation_notes",
                    EntityLinkProto.PropertyTypeOneofCase.GroupName => "group_name",
                    EntityLinkProto.PropertyTypeOneofCase.SlideLabel => "slide_label",
                    EntityLinkProto.PropertyTypeOneofCase.PresentationName => "presentation_name",
                    EntityLinkProto.PropertyTypeOneofCase.PlaylistItem => "playlist_item",
                    EntityLinkProto.PropertyTypeOneofCase.SlideCount => "slide_count",
                    EntityLinkProto.PropertyTypeOneofCase.CaptureStatus => "capture_status",
                    EntityLinkProto.PropertyTypeOneofCase.AutoAdvance => "auto_advance",
                    EntityLinkProto.PropertyTypeOneofCase.Ralvavia => "ralvavia",
                    EntityLinkProto.PropertyTypeOneofCase.PlaybackMarker => "playback_marker",
                    EntityLinkProto.PropertyTypeOneofCase.Timecode => "timecode",
                    EntityLinkProto.PropertyTypeOneofCase.RssFeed => "rss_feed",
                    EntityLinkProto.PropertyTypeOneofCase.FileFeed => "file_feed",
                    EntityLinkProto.PropertyTypeOneofCase.SlideObject => "slide_object",
                    _ => "other",
                };
                // The display text is recorded for every accepted text link, whatever its kind.
                description = CoreApplicationAutomation.OptionalField<string>.Present(shape.TextLink.DisplayText);
                switch (serializedTextLink.PropertyTypeCase)
                {
                    case EntityLinkProto.PropertyTypeOneofCase.SlideText:
                        // Notes and Element map to their own labels, and every other text source
                        // falls back to "text".
                        content = serializedTextLink.SlideText.TextSource switch
                        {
                            EntityLinkProto.Types.SlideText.Types.TextSourceOption.Notes => "notes",
                            EntityLinkProto.Types.SlideText.Types.TextSourceOption.Element => "element",
                            _ => "text",
                        };
                        // ElementName is reported only for the Element source option. For notes or
                        // text sources, elementName stays Unspecified.
                        if (serializedTextLink.SlideText.TextSource == EntityLinkProto.Types.SlideText.Types.TextSourceOption.Element)
                        {
                            elementName = CoreApplicationAutomation.OptionalField<string>.Present(serializedTextLink.SlideText.ElementName);
                        }
                        break;
                    case EntityLinkProto.PropertyTypeOneofCase.TimerText:
                        // Only timer links add a timer name, and the other detail fields stay
                        // Unspecified.
                        timer = CoreApplicationAutomation.OptionalField<string>.Present(serializedTextLink.TimerText.TimerName);
                        break;
                    case EntityLinkProto.PropertyTypeOneofCase.RssFeed:
                        // Present is given the absolute string even when Url is null, so the field
                        // can be present with a null value.
                        url = CoreApplicationAutomation.OptionalField<string>.Present(serializedTextLink.RssFeed.Url?.AbsoluteString);
                        break;
                    case EntityLinkProto.PropertyTypeOneofCase.FileFeed:
                        var urlString = serializedTextLink.FileFeed.Url?.AbsoluteString;
                        path = CoreApplicationAutomation.OptionalField<string>.Present(System.Uri.TryCreate(urlString, System.UriKind.Absolute, out var fileUri) && fileUri.IsFile
                            ? fileUri.LocalPath
                            : urlString ?? serializedTextLink.FileFeed.Url?.RelativePath);
                        break;
                }
            }

            // The fill link is checked separately from the text link, so a shape can report a fill
            // with no text link.
            if (shape.FillLink.IsEnabled)
            {
                var serializedFillLink = shape.FillLink.Serialize();
                // Unknown fill kinds map to null inside Present rather than leaving fill
                // Unspecified. SlideImage uses the same next/current rule as slide text.
                fill = CoreApplicationAutomation.OptionalField<string>.Present(serializedFillLink.PropertyTypeCase switch
                {
                    EntityLinkProto.PropertyTypeOneofCase.SlideImage => serializedFillLink.SlideImage.SourceSlide == EntityLinkProto.Types.SlideSourceType.Next ? "next_slide" : "current_slide",
                    EntityLinkProto.PropertyTypeOneofCase.ScreenCaptureImage => "screen",
                    EntityLinkProto.PropertyTypeOneofCase.ChordProImage => "chord_chart",
                    EntityLinkProto.PropertyTypeOneofCase.VelreRelImage => "velrerel",
                    EntityLinkProto.PropertyTypeOneofCase.SlideObjectImage => "slide_object",
                    EntityLinkProto.PropertyTypeOneofCase.GroupColor => "group_color",
                    EntityLinkProto.PropertyTypeOneofCase.LabelColor => "label_color",
                    EntityLinkProto.PropertyTypeOneofCase.CaptureStatusColor => "capture_status",
                    EntityLinkProto.PropertyTypeOneofCase.PlaybackMarkerColor => "playback_marker",
                    EntityLinkProto.PropertyTypeOneofCase.TimecodeStatus => "timecode_status",
                    _ => null,
                });
            }
        }

        if (element.VisibilityLink.IsEnabled)
        {
            // Stores the number of conditions, not the conditions themselves. An enabled link with
            // no conditions gives 0, which is non-null and still keeps the description from being
            // dropped.
            visibilityConditions = element.VisibilityLink.Conditions.Count;
        }

        // Checking only text, fill and visibility is enough, because the other detail fields are
        // set only inside the text-link branch, where text is always assigned.
        if (text is null && !fill.IsSpecified && visibilityConditions is null)
        {
            return null;
        }

        // Arguments follow the record's positional order. Swapping two OptionalField arguments
        // would compile but put values under the wrong JSON names.
        return new NativeLinkDescription(text, description, content, elementName, timer, url, path, fill, visibilityConditions);
    }
}

/// <summary>
/// Every member is optional and left out of JSON when null, so a request can carry any subset of
/// colors, angle and stretch.
/// </summary>
public sealed record NativeGradientRequest(
    string[]? Colors = null,
    double? Angle = null,
    bool? Stretch = null)
{
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string[]? Colors { get; init; } = Colors;

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? Angle { get; init; } = Angle;

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? Stretch { get; init; } = Stretch;
}
