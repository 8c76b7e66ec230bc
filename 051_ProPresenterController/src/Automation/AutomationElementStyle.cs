using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using Pro.CoreApplication.Automation;
using Pro.DO.Transitions;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Reads the outline, shadow, and related style sections from
/// <c>element.update</c>'s style envelope, and the wire's style fields.
/// </summary>
public static partial class AutomationElementStyle
{
#if OLDER_GENERATION // older form of StyleElement (AutomationElementStyle.StyleElement.cs), which is built: it constructs a NativeElementStyle record that the class in AutomationElementStyle.NativeElementStyle.cs replaced
    /// <summary>
    /// Each section is parsed only when its field is present, and an absent field gives null. The
    /// awaits run in argument order, so the first invalid section's error is the one reported. An
    /// absent shadow gives (false, null), which keeps "not given" apart from an explicit false.
    /// Visibility and name pass a separate "given" flag beside their value.
    /// </summary>
    public static async Task<NativeElementStyle> ParseNativeElementStyleAsync(
        NativeElementStyleRequest fields, NativeStyleServices services)
        => new(
            fields.Blend != null ? ParseNativeBlendRequest(fields.Blend) : null,
            fields.Rotation is { } rotation ? NativeRotation(rotation, "rotation") : null,
            fields.CornerRadius is { } corners ? NativeCornerRadius(corners) : null,
            fields.Shadow is { } shadow ? await NativeShadowAsync(shadow, "shadow", services.Color) : (false, null),
            fields.TextOutline is { } outline ? await NativeOutlineAsync(outline, services.Color) : null,
            fields.Fill is { } fill
                ? NativeFill(fill, "fill", (await services.Fill.Invoke(fill, "fill")).Url)
                : null,
            fields.Border is { } border ? await NativeBorderAsync(border, false, "border", services.Color) : null,
            fields.Scrolling is { } scrolling ? NativeScrollingRequest(scrolling) : null,
            fields.LineMask is { } lineMask ? NativeLineMaskRequest(lineMask) : null,
            fields.Transition is { } transition ? NativeTransition(transition, "transition", services.Transition) : null,
            fields.Build is { } build ? NativeBuildRequest(build, "build", services) : null,
            fields.DataLink is { } dataLink ? NativeDataLinkRequest(dataLink, services) : null,
            fields.Brick is { } brick ? await NativeBrickAsync(brick, services) : null,
            fields.Video is { } video ? NativeElementVideoRequest(video) : null,
            fields.Playback is { } playback ? NativeElementPlaybackRequest(playback) : null,
            fields.Audio is { } audio ? NativeElementAudioRequest(audio) : null,
            fields.Visibility is not null,
            AutomationElements.VisibilityConditionOf(fields.Visibility),
            fields.Name is not null,
            fields.Name);
#endif
    public static async Task<NativeCharacterStyle> NativeCharacterStyleAsync(
        bool? underline,
        string? underlineColor,
        bool? strikethrough,
        double? characterSpacing,
        string? capitalization,
        double? superscript,
        Func<string, Task<Color>> color)
    {
        // The flag is set for any string, even a blank one. A blank or whitespace-only color
        // leaves parsedUnderlineColor null while underlineColorSet is true.
        var underlineColorSet = underlineColor is not null;
        Color? parsedUnderlineColor = null;
        if (underlineColor is { } color1 && color1.Trim() is { Length: > 0 } trimmed)
            parsedUnderlineColor = await color(trimmed);
        // Math.Round rounds halves to even: 1.5 gives 2, 2.5 also gives 2, and -0.5 gives 0.
        int? nativeSuperscript = superscript is { } value ? (int)Math.Round(value) : null;
        return new NativeCharacterStyle(
            underline,
            underlineColorSet,
            parsedUnderlineColor,
            strikethrough,
            characterSpacing,
            NativeName<Pro.Text.CapitalizationType>(capitalization, "capitalization", new()
            {
                ["none"] = Pro.Text.CapitalizationType.None,
                ["all_caps"] = Pro.Text.CapitalizationType.AllCaps,
                ["small_caps"] = Pro.Text.CapitalizationType.SmallCaps,
                ["title_case"] = Pro.Text.CapitalizationType.TitleCase,
                ["start_case"] = Pro.Text.CapitalizationType.StartCase
            }),
            nativeSuperscript);
    }

    /// <summary>
    /// Colors keep their given order. A null Colors list counts as empty and so fails the count
    /// check.
    /// </summary>
    public static async Task<NativeGradient> NativeGradientAsync(
        NativeGradientRequest value,
        string field,
        Func<string, Task<Color>> color)
    {
        List<Color> colors = [];
        foreach (var hex in value.Colors ?? [])
        {
            var message = field + " colors must be #RRGGBB or #RRGGBBAA strings";
            if (hex is null)
                throw new AutomationException("invalid_arguments", message);
            try
            {
                colors.Add(await color(hex));
            }
            catch (AutomationException exception) when (exception.Code == "invalid_arguments")
            {
                // Replaces the color parser's invalid_arguments message with one naming this
                // field. Errors with other codes pass through unchanged.
                throw new AutomationException("invalid_arguments", message);
            }
        }

        // Both bounds are inclusive: 2 and 8 colors pass, 1 or 9 fail.
        if (colors.Count is < 2 or > 8)
            throw new AutomationException("invalid_arguments", field + " needs 2 to 8 colors");
        return new NativeGradient(colors.ToArray(), value.Angle, value.Stretch);
    }

#if OLDER_GENERATION // older form of ReadShadowAsync (AutomationElementStyle.NativeElementStyle.cs), which is built: it gives the 4-value shadow that NativeShadow no longer has
    /// <summary>
    /// Explicit is always true here; only the caller yields false, when no shadow field is given.
    /// false removes the shadow. true is not an object and is rejected.
    /// </summary>
    public static async Task<(bool Explicit, NativeShadow? Shadow)> NativeShadowAsync(
        AutomationRawJson? value,
        string field,
        Func<string, Task<Color>> color)
    {
        var disabled = AutomationElementStyle.TryGetBool(value, out var enabled) && !enabled;
        if (disabled)
            return (true, null);
        if (!AutomationElementStyle.TryReadObject(value, out var shadow))
            throw new AutomationException("invalid_arguments", field + " must be false or an object");
        // The default shadow color is black at alpha 140 of 255, about 55% opacity. Offsets
        // default to 2 and the radius to 4.
        var parsedColor = Color.FromArgb(
            140,
            0,
            0,
            0);
        // An empty or JSON-null color keeps the default.
        if (shadow.TryGetValue("color", out var colorValue) && !colorValue.IsEmpty && !colorValue.IsNull)
            parsedColor = await color(AutomationElementStyle.RequiredTrimmedString(colorValue, field + ".color"));

        return (true, new NativeShadow(
            parsedColor,
            AutomationElementStyle.OptionalNumber(shadow, "offset_x") ?? 2,
            AutomationElementStyle.OptionalNumber(shadow, "offset_y") ?? 2,
            AutomationElementStyle.OptionalNumber(shadow, "radius") ?? 4));
    }
#endif

    public static async Task<NativeOutline?> NativeOutlineAsync(
        AutomationRawJson value,
        Func<string, Task<Color>> color)
    {
        // false removes the outline. true is not an object and is rejected below. Width defaults
        // to 2 and color to black.
        if (AutomationElementStyle.TryGetBool(value, out var disabled) && !disabled)
            return null;
        if (!AutomationElementStyle.TryReadObject(value, out var outline))
            throw new AutomationException("invalid_arguments", "text_outline must be false or an object with color and width");
        var enabled = AutomationElementStyle.OptionalBool(outline, "enabled") ?? true;
        var outlineWidth = AutomationElementStyle.OptionalNumber(outline, "width") ?? 2;
        // Zero is checked before the sign. So width 0 removes the outline, like enabled false,
        // rather than failing; only a negative width throws.
        if (!enabled || outlineWidth == 0)
            return null;
        if (outlineWidth < 0)
            throw new AutomationException("invalid_arguments", "text_outline width must be greater than 0");
        var parsedColor = Colors.Black;
        if (outline.TryGetValue("color", out var outlineColor) && !outlineColor.IsEmpty && !outlineColor.IsNull)
            parsedColor = await color(AutomationElementStyle.RequiredTrimmedString(outlineColor, "text_outline.color"));
        return new NativeOutline(parsedColor, outlineWidth);
    }

    public static NativeScrolling? NativeScrollingRequest(AutomationRawJson? value)
    {
        if (value is not { } scrollValue || scrollValue.IsEmpty || scrollValue.IsNull)
            return null;
        // A bare true or false sets only enabled and leaves every other scrolling setting null. An
        // object without "enabled" counts as enabled.
        if (AutomationElementStyle.TryGetBool(scrollValue, out var enabled))
            return new NativeScrolling(enabled, null, null, null, null, null, null, null);

        if (!AutomationElementStyle.TryReadObject(scrollValue, out var scrolling))
            throw new AutomationException("invalid_arguments", "scrolling must be true, false, or an object");
        return new NativeScrolling(
            AutomationElementStyle.OptionalBool(scrolling, "enabled") ?? true,
            AutomationElementStyle.OptionalEnum<ProPresenter.DO.Slide.Custom.Elements.Scrollers.ScrollingType>(
                scrolling,
                "direction",
                new()
                {
                    ["left"] = ProPresenter.DO.Slide.Custom.Elements.Scrollers.ScrollingType.Left,
                    ["right"] = ProPresenter.DO.Slide.Custom.Elements.Scrollers.ScrollingType.Right,
                    ["up"] = ProPresenter.DO.Slide.Custom.Elements.Scrollers.ScrollingType.Up,
                    ["down"] = ProPresenter.DO.Slide.Custom.Elements.Scrollers.ScrollingType.Down
                },
                "scrolling.direction"),
            AutomationElementStyle.OptionalNumber(scrolling, "speed"),
            AutomationElementStyle.OptionalBool(scrolling, "start_off_screen"),
            AutomationElementStyle.OptionalBool(scrolling, "repeat"),
            AutomationElementStyle.OptionalNumber(scrolling, "repeat_distance"),
            AutomationElementStyle.OptionalNumber(scrolling, "feather_left"),
            AutomationElementStyle.OptionalNumber(scrolling, "feather_right"));
    }

    public static NativeLineMask? NativeLineMaskRequest(AutomationRawJson? value)
    {
        if (value is not { } maskValue || maskValue.IsEmpty || maskValue.IsNull)
            return null;
        // A bare true or false sets only enabled and leaves the rest null. An object without
        // "enabled" counts as enabled.
        if (AutomationElementStyle.TryGetBool(maskValue, out var enabled))
            return new NativeLineMask(enabled, null, null, null, null, null);

        if (!AutomationElementStyle.TryReadObject(maskValue, out var mask))
            throw new AutomationException("invalid_arguments", "line_mask must be true, false, or an object");
        return new NativeLineMask(
            AutomationElementStyle.OptionalBool(mask, "enabled") ?? true,
            AutomationElementStyle.OptionalEnum<ProPresenter.DO.Slide.Custom.Elements.LineMaskStyle>(
                mask,
                "style",
                new()
                {
                    ["full_width"] = ProPresenter.DO.Slide.Custom.Elements.LineMaskStyle.FullWidth,
                    ["line_width"] = ProPresenter.DO.Slide.Custom.Elements.LineMaskStyle.LineWidth,
                    ["max_line_width"] = ProPresenter.DO.Slide.Custom.Elements.LineMaskStyle.MaxLineWidth
                },
                "line_mask.style"),
            AutomationElementStyle.OptionalNumber(mask, "vertical_padding"),
            AutomationElementStyle.OptionalNumber(mask, "horizontal_padding"),
            AutomationElementStyle.OptionalNumber(mask, "vertical_adjustment"),
            AutomationElementStyle.OptionalNumber(mask, "horizontal_adjustment"));
    }

    /// <summary>
    /// Null, empty or false gives null. Unlike scrolling, true is rejected because it is not an
    /// object. A transition name is always required.
    /// </summary>
    public static NativeBuild? NativeBuildRequest(AutomationRawJson value, string field, NativeStyleServices services)
    {
        if (value.IsEmpty || value.IsNull || TryGetBool(value, out var disabled) && !disabled)
            return null;
        if (!TryReadObject(value, out var build) || OptionalTrimmedString(build, "transition") is not { } name)
            throw new AutomationException("invalid_arguments", field + " needs a transition, or null to remove it");

        // Validate the name once up front; Parse applies the transition again each time it is called.
        var request = new TransitionRequest(name, OptionalNumber(build, "duration"), false);
        var transition = services.Transition(request);
        TransitionParameters Parse() => services.Transition(request);

        // Start defaults to on_click (OnClick). Delivery stays null when not given.
        var start = OptionalEnum(
            build,
            "start",
            new Dictionary<string, ProPresenter.DO.Slide.Builds.StartMode>
            {
                ["on_click"] = ProPresenter.DO.Slide.Builds.StartMode.OnClick,
                ["with_previous"] = ProPresenter.DO.Slide.Builds.StartMode.WithPrevious,
                ["after_previous"] = ProPresenter.DO.Slide.Builds.StartMode.AfterPrevious,
                ["with_slide"] = ProPresenter.DO.Slide.Builds.StartMode.WithSlide
            }) ?? ProPresenter.DO.Slide.Builds.StartMode.OnClick;
        // A negative delay becomes 0: -1.5 gives 0, while 2 stays 2.
        var delay = Math.Max(OptionalNumber(build, "delay") ?? 0, 0);
        var delivery = OptionalEnum(
            build,
            "delivery",
            new Dictionary<string, ProPresenter.DO.Slide.RevealType>
            {
                ["all_at_once"] = ProPresenter.DO.Slide.RevealType.None,
                ["by_paragraph"] = ProPresenter.DO.Slide.RevealType.Bullet,
                ["by_paragraph_underline"] = ProPresenter.DO.Slide.RevealType.Underline
            });
        // A transition without a description counts as no text animation.
        var textAnimation = transition.TransitionDescription?.IsTextAnimation ?? false;
        return new NativeBuild(Parse, start, delay, delivery, textAnimation);
    }

    /// <summary>
    /// Returns false in two cases: a Windows network share, or a local resource on Windows or macOS
    /// whose path fails the local absolute path test. A null URL and every other kind of URL return
    /// true.
    /// </summary>
    private static bool IsLocalFeedLocation(Pro.SerializationInterop.RVProtoData.URL? url)
    {
        if (url is null)
            return true;

        if (url.RelativeFilePathCase == Pro.SerializationInterop.RVProtoData.URL.RelativeFilePathOneofCase.External)
        {
            if (url.External.Win32?.NetworkShare ?? false)
                return false;
        }

        if (url.StorageCase == Pro.SerializationInterop.RVProtoData.URL.StorageOneofCase.LocalResource && url.Platform is
            Pro.SerializationInterop.RVProtoData.URL.Types.Platform.Windows or
            Pro.SerializationInterop.RVProtoData.URL.Types.Platform.MacOS)
        {
            var path = url.AbsoluteString;
            // Only Windows paths are normalized. If normalization fails, the raw string is tested.
            if (url.Platform == Pro.SerializationInterop.RVProtoData.URL.Types.Platform.Windows &&
                Pro.Common.FileSystem.PathExtensions.TryNormalizePath(path, out var normalized, false))
                path = normalized;

            return AutomationArguments.IsLocalAbsolutePath(path);
        }

        return true;
    }

    public static NativeDataLink? NativeDataLinkRequest(AutomationRawJson value, NativeStyleServices services)
    {
        // Null removes every link.
        if (value.IsEmpty || value.IsNull)
            return new NativeDataLink(true, null, false, null, false, null);

        if (!TryReadObject(value, out var link))
            throw new AutomationException("invalid_arguments", "data_link must be an object, or null to remove every link");

        // "proto" carries the DataLink messages as JSON and replaces every link,
        // so it stands alone.
        if (link.TryGetValue("proto", out var proto))
        {
            // Count includes "proto" itself, so any other key beside it is rejected.
            if (link.Count != 1)
                throw new AutomationException("invalid_arguments", "Give data_link.proto alone; it replaces every link");
            if (!TryReadArray(proto, out var entries))
                throw new AutomationException("invalid_arguments", "data_link.proto must be an array of DataLink messages");
            Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink[] links;
            try
            {
                // Links keep the order of the entries. An empty entry is parsed as the JSON text
                // "null".
                links = entries.Select(entry => Google.Protobuf.JsonParser.Default
                        .Parse<Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink>(
                            entry.IsEmpty ? "null" : entry.ToJsonString()))
                    .ToArray();
            }
            catch (Exception exception) when (exception is Google.Protobuf.InvalidProtocolBufferException
                                                  or FormatException
                                                  or InvalidOperationException)
            {
                // Only protobuf, format and invalid operation errors from parsing become
                // invalid_arguments; any other exception propagates.
                throw new AutomationException("invalid_arguments", "data_link.proto has a link that isn't a DataLink: " + exception.Message);
            }
            // A file feed must point at an absolute path on this computer, not a network one.
            if (links.Any(link2 => link2.PropertyTypeCase ==
                                  Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types
                                      .DataLink.PropertyTypeOneofCase.FileFeed
                                  && !IsLocalFeedLocation(link2.FileFeed.Url)))
                throw new AutomationException(
                    "invalid_arguments",
                    "data_link.proto has a file feed that isn't an absolute path on this computer, such as a network path.");

            return new NativeDataLink(false, links, false, null, false, null);
        }

        var (text, textKind) = TrimmedEnum(link, "text", NativeTextLinkKinds);
        var (fill, fillKind) = TrimmedEnum(link, "fill", NativeFillLinkKinds);
        // TrimmedEnum reports whether each key was given and its kind. At least one of text or
        // fill must be present.
        if (!text && !fill)
            throw new AutomationException("invalid_arguments", "Give data_link.text, data_link.fill, or data_link.proto");

        // data_link.content picks which content of the current or next slide is shown.
        var contentText = OptionalTrimmedString(link, "content");
        var elementName = OptionalTrimmedString(link, "element_name");
        var urlText = OptionalTrimmedString(link, "url");
        // content is valid only for current_slide or next_slide text links and must be text, notes
        // or element. element also needs element_name.
        if (contentText != null && textKind != "current_slide" && textKind != "next_slide")
            throw new AutomationException("invalid_arguments", "data_link.content applies to current_slide and next_slide");
        if (contentText != null && contentText is not ("element" or "notes" or "text"))
            throw new AutomationException("invalid_arguments", "data_link.content must be text, notes, or element");
        if (contentText == "element" && elementName == null)
            throw new AutomationException("invalid_arguments", "Give data_link.element_name for element content");
        if (urlText != null)
        {
            // url is accepted only for rss_feed, and its scheme must begin with "http".
            if (textKind != "rss_feed")
                throw new AutomationException("invalid_arguments", "data_link.url applies to rss_feed; give a file_feed's file as data_link.path");
            // A feed URL must be an absolute URL with an http scheme.
            if (!Uri.TryCreate(urlText, UriKind.Absolute, out var uri) || !uri.Scheme.StartsWith("http", StringComparison.Ordinal))
                throw new AutomationException("invalid_arguments", "data_link.url must be an http or https feed URL");
        }
        var path = OptionalTrimmedString(link, "path");
        // path is accepted only for file_feed and must be an absolute path on this computer.
        if (path != null && textKind != "file_feed")
            throw new AutomationException("invalid_arguments", "data_link.path applies to file_feed; give an rss_feed's URL as data_link.url");
        // A file feed's file is an absolute path on this computer, not a network one.
        if (path != null && !AutomationArguments.IsLocalAbsolutePath(path))
            throw new AutomationException("invalid_arguments", "data_link.path must be an absolute path on this computer, not a network path.");
        // The text link's target: the slide content, the timer, the feed URL or the file.
        var textTarget = textKind switch
        {
            "current_slide" or "next_slide" => elementName != null ? "element" : contentText ?? "text",
            "timer" => OptionalTrimmedString(link, "timer"),
            "rss_feed" => urlText,
            "file_feed" => path,
            _ => null
        };
        // For slide links, element_name wins over content. content "notes" with element_name
        // "Title" still targets "element", giving "current_slide:element:Title". Without a name
        // the request ends in an empty part, as in "next_slide:notes:". The leading false means
        // this is not the remove-every-link case.
        return new NativeDataLink(
            false,
            null,
            text,
            textKind == null
                ? null
                : services.TextLink(
                    textKind is "current_slide" or "next_slide" ? textKind + ":" + textTarget + ":" + elementName
                        : textKind,
                textTarget),
            fill,
            fillKind == null ? null : services.FillLink(fillKind));
    }

    /// <summary>
    /// Builds the live text link from a request string of the shape NativeDataLinkRequest passes to
    /// services.TextLink. Only the part before the first ':' picks the kind, and option is the text
    /// target. For slide links the element name is the third part. The split stops at 3 parts, so a
    /// name holding ':' stays whole: "current_slide:element:Lower:Third" gives "Lower:Third".
    /// </summary>
    public static ProPresenter.DO.Slide.Links.ILinkedTextObject NativeTextLinkObject(
        string request,
        string? option,
        Func<ProPresenter.DO.Timer.TimerData?> timer,
        Func<IEnumerable<ProPresenter.DO.Timer.TimerData>> timers,
        Func<IEnumerable<ProPresenter.DO.Slide.Links.IColorTrigger>> colorTriggers,
        ProPresenter.DO.Settings.IGeneral general) => request.Split(':')[0] switch
    {
        "current_slide" or "next_slide" => new ProPresenter.DO.Slide.Links.SlideTextLinkedObject(
            request.Split(':')[0] == "next_slide"
                ? ProPresenter.DO.Slide.Links.SlideTargetSourceMode.Next
                : ProPresenter.DO.Slide.Links.SlideTargetSourceMode.Current,
            option switch
            {
                "notes" => ProPresenter.DO.Slide.Links.SlideTextSourceMode.Notes,
                "element" => ProPresenter.DO.Slide.Links.SlideTextSourceMode.ElementMatch,
                _ => ProPresenter.DO.Slide.Links.SlideTextSourceMode.TextOnly
            },
            elementName: option == "element" ? request.Split(':', 3)[2] : null),
        "timer" => new ProPresenter.DO.Slide.Links.TimerLinkedObject(timer(), () => timers(), colorTriggers()),
        "clock" => new ProPresenter.DO.Slide.Links.ClockTextLinkedObject(),
        "stage_message" => new ProPresenter.DO.Slide.Links.StageMessageLinkedObject(),
        "video_countdown" => new ProPresenter.DO.Slide.Links.VideoCountdownLinkedObject(),
        "audio_countdown" => new ProPresenter.DO.Slide.Links.AudioCountdownLinkedObject(),
        "presentation_notes" => new ProPresenter.DO.Slide.Links.PresentationNotesLinkedObject(),
        "group_name" => new ProPresenter.DO.Slide.Links.GroupNameLinkedObject(),
        "slide_label" => new ProPresenter.DO.Slide.Links.SlideLabelTextLinkedObject(),
        "presentation_name" => new ProPresenter.DO.Slide.Links.PresentationNameLinkedObject(),
        "playlist_item" => new ProPresenter.DO.Slide.Links.PlaylistItemLinkedObject(),
        "slide_count" => new ProPresenter.DO.Slide.Links.SlideCountTextLinkedObject(),
        "capture_status" => new ProPresenter.DO.Slide.Links.CaptureTextLinkedObject(),
        "auto_advance" => new ProPresenter.DO.Slide.Links.AutoAdvanceLinkedObject(),
        "ralvavia" => new ProPresenter.DO.Slide.Links.RALVAVIATextLinkedObject(general),
        "playback_marker" => new ProPresenter.DO.Slide.Links.PlaybackMarkerTextLinkedObject(),
        "timecode" => new ProPresenter.DO.Slide.Links.TimecodeTextLinkedObject(),
        "rss_feed" => new ProPresenter.DO.Slide.Links.RssFeedLinkedObject { Url = option ?? string.Empty },
        "file_feed" => new ProPresenter.DO.Slide.Links.FileFeedLinkedObject { SourceFile = new(option!, false) },
        "slide_object" => new ProPresenter.DO.Slide.Links.ElementTextLinkedObject(),
        var other => throw new AutomationException("invalid_arguments", "data_link.text can't be " + other)
    };

    /// <summary>
    /// "screen" links the first audience screen arrangement. It gets null when there is none or the
    /// collection is null. Unknown kinds throw invalid_arguments.
    /// </summary>
    public static ProPresenter.DO.Slide.Links.ILinkedFillObject NativeFillLinkObject(string kind) => kind switch
    {
        "current_slide" => new ProPresenter.DO.Slide.Links.SlideImageLinkedObject(ProPresenter.DO.Slide.Links.SlideTargetSourceMode.Current),
        "next_slide" => new ProPresenter.DO.Slide.Links.SlideImageLinkedObject(ProPresenter.DO.Slide.Links.SlideTargetSourceMode.Next),
        "screen" => new ProPresenter.DO.Slide.Links.OutputScreenLinkedObject(
            ProPresenter.DO.OutputVault.AudienceScreenArrangementCollection?.FirstOrDefault()),
        "chord_chart" => new ProPresenter.DO.Slide.Links.ChordChartLinkedObject(),
        "velrerel" => new ProPresenter.DO.Slide.Links.PCOLiveLinkedObject(),
        "slide_object" => new ProPresenter.DO.Slide.Links.ElementLinkedFillObject(),
        "group_color" => new ProPresenter.DO.Slide.Links.GroupColorLinkedObject(),
        "label_color" => new ProPresenter.DO.Slide.Links.SlideLabelColorLinkedObject(),
        "capture_status" => new ProPresenter.DO.Slide.Links.CaptureStatusColorLinkedObject(),
        "playback_marker" => new ProPresenter.DO.Slide.Links.PlaybackMarkerColorLinkedObject(),
        "timecode_status" => new ProPresenter.DO.Slide.Links.TimecodeStatusColorLinkedObject(),
        var other => throw new AutomationException("invalid_arguments", "data_link.fill can't be " + other)
    };

    /// <summary>
    /// Maps a list marker name to level settings, or returns null when it names neither a bullet
    /// nor a numbering scheme. Both suffixes are 12 characters long, so [..^12] strips either one.
    /// "lower_roman_parentheses" gives scheme "lower_roman" with "(" and ")". "decimal_parenthesis"
    /// gives "decimal" with only ")". A plain "upper_alpha" ends with ".".
    /// </summary>
    public static Pro.Text.LevelSettings? NativeListLevel(string marker)
    {
        // "_parentheses" wraps the number in parentheses, "_parenthesis" closes it
        // with one, and any other marker ends it with a period.
        var (scheme, prefix, suffix) = marker.EndsWith("_parentheses", StringComparison.Ordinal)
            ? (marker[..^12], "(", ")")
            : marker.EndsWith("_parenthesis", StringComparison.Ordinal)
                ? (marker[..^12], "", ")")
                : (marker, "", ".");
        // Bullets match the whole marker, so "disc_parentheses" is not a bullet. Its scheme "disc"
        // is not a numbering scheme either, so it returns null. Bullets always get an empty prefix
        // and suffix.
        if (marker switch
        {
            "disc" => Pro.Text.BulletType.Circle,
            "circle" => Pro.Text.BulletType.OpenCircle,
            "square" => Pro.Text.BulletType.Square,
            "box" => Pro.Text.BulletType.OpenSquare,
            "check" => Pro.Text.BulletType.Checkmark,
            "diamond" => Pro.Text.BulletType.Diamond,
            "hyphen" => Pro.Text.BulletType.HyphenDash,
            _ => (Pro.Text.BulletType?)null
        } is { } bullet)
            return new Pro.Text.LevelSettings { IsBullet = true, BulletType = bullet, Prefix = "", Suffix = "" };
        return scheme switch
        {
            "decimal" => Pro.Text.NumberingScheme.Arabic,
            "lower_alpha" => Pro.Text.NumberingScheme.LowercaseLetter,
            "upper_alpha" => Pro.Text.NumberingScheme.UppercaseLetter,
            "lower_roman" => Pro.Text.NumberingScheme.LowercaseRomanNumeral,
            "upper_roman" => Pro.Text.NumberingScheme.UppercaseRomanNumeral,
            _ => (Pro.Text.NumberingScheme?)null
        } is { } numbering
            ? new Pro.Text.LevelSettings { IsBullet = false, NumberingScheme = numbering, Prefix = prefix, Suffix = suffix }
            : null;
    }
}
