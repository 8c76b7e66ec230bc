using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.CoreApplication.Automation;
using Pro.Editor;
using Pro.Text;
using ProPresenter.DO;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Scrollers;

namespace ProPresenter.Controller.Automation;

public static partial class AutomationElementStyle
{
    /// <summary>
    /// A null style field means "leave unchanged", so a style with only one field set touches only
    /// that part of the element. The video input goes through NativeSet with the undo stack; every
    /// other change here is a direct assignment.
    /// </summary>
    public static void ApplyNativeFormatting(
        NativeElementStyle style,
        ClosedBezierPath element,
        Pro.Common.Components.Reversibility.IUndoStack stack)
    {
        // Assigns only when the value differs, so reapplying the same style leaves these
        // properties unwritten.
        if (style.Name is { } name
            && element.Name != name)
        {
            element.Name = name;
        }

        if (style.AspectRatioLocked is { } locked
            && element.IsAspectRatioLocked != locked)
        {
            element.IsAspectRatioLocked = locked;
        }

        if (style.Flip is { } flip
            && element.FlipMode != flip)
        {
            element.FlipMode = flip;
        }

        if (style.Scrolling is { } scrolling)
        {
            // The scroller is fetched once and mutated in place; each nullable sub-setting is
            // copied only when given.
            var scroller = element.TextScroller;
            if (scrolling.Direction is { } direction)
            {
                scroller.ScrollDirection = direction;
            }
            if (scrolling.Speed is { } speed)
            {
                scroller.ScrollRate = speed;
            }
            if (scrolling.StartOffScreen is { } startOffScreen)
            {
                scroller.StartsOffScreen = startOffScreen;
            }
            if (scrolling.Repeat is { } repeat)
            {
                scroller.ShouldRepeat = repeat;
            }
            if (scrolling.RepeatDistance is { } repeatDistance)
            {
                scroller.RepeatDistance = repeatDistance;
            }
            if (scrolling.FeatherLeft is { } featherLeft)
            {
                scroller.FadeLeft = featherLeft;
            }
            if (scrolling.FeatherRight is { } featherRight)
            {
                scroller.FadeRight = featherRight;
            }
            // Unlike the nullable sub-settings, Enabled is applied whenever a scrolling block is
            // present.
            if (scroller.ShouldScrollText != scrolling.Enabled)
            {
                scroller.ShouldScrollText = scrolling.Enabled;
            }
            // Turning scrolling on forces the reveal type to None; turning it off leaves the
            // reveal type as it was.
            if (scrolling.Enabled
                && element.RevealType != RevealType.None)
            {
                element.RevealType = RevealType.None;
            }
        }

        if (style.LineMask is { } lineMask)
        {
            // Same pattern as scrolling: padding and adjustment values are copied when given, and
            // IsEnabled always follows lineMask.Enabled.
            var mask = element.LineFillMask;
            if (lineMask.Style is { } maskStyle)
            {
                mask.MaskStyle = maskStyle;
            }
            if (lineMask.VerticalPadding is { } verticalPadding)
            {
                mask.HeightOffset = verticalPadding;
            }
            if (lineMask.HorizontalPadding is { } horizontalPadding)
            {
                mask.WidthOffset = horizontalPadding;
            }
            if (lineMask.VerticalAdjustment is { } verticalAdjustment)
            {
                mask.VerticalOffset = verticalAdjustment;
            }
            if (lineMask.HorizontalAdjustment is { } horizontalAdjustment)
            {
                mask.HorizontalOffset = horizontalAdjustment;
            }
            if (mask.IsEnabled != lineMask.Enabled)
            {
                mask.IsEnabled = lineMask.Enabled;
            }
        }

        // A URL is applied only when the fill is an HTMLFill; for any other fill it is ignored
        // without error.
        if (style.WebUrl is { } webUrl
            && element.Fill is HTMLFill htmlFill
                && htmlFill.WebMedia.Url != webUrl)
        {
            htmlFill.WebMedia.Url = webUrl;
        }

        if (style.VideoInput is { } videoInput
            && element.Fill is LiveVideoFill liveVideoFill)
        {
            var properties = liveVideoFill.LiveVideo.LiveVideo;
            // NativeSet receives the current input, the requested one and a setter, with the undo
            // stack, rather than assigning directly.
            NativeSet(
                stack,
                properties.Input,
                videoInput,
                value => properties.Input = value);
        }

        if (style.Locked is { } isLocked
            && element.IsLocked != isLocked)
        {
            element.IsLocked = isLocked;
        }
    }

    /// <summary>
    /// The top-left position that aligns <paramref name="element"/> on the given
    /// sides of the slide, using the axis-aligned bounding box of the rotated element.
    /// </summary>
    public static Vector2<double> NativeAlignedPosition(
        SlideElementBase element,
        IEnumerable<string> sides,
        Vector2<double> slideSize)
    {
        // Rotation becomes radians so the rotated bounding box can be measured. Example: a 200x100
        // element at 90° gives width |200·cos90|+|100·sin90| = 100 and height 200.
        var angle = element.Rotation.ToCartesianDegrees() * Math.PI / 180d;
        var width = Math.Abs(element.Size.X * Math.Cos(angle)) + Math.Abs(element.Size.Y * Math.Sin(angle));
        var height = Math.Abs(element.Size.X * Math.Sin(angle)) + Math.Abs(element.Size.Y * Math.Cos(angle));
        // The center comes from the unrotated position and size and stays fixed while the bounding
        // box extents change.
        var center = new Vector2<double>(element.Position.X + element.Size.X / 2d, element.Position.Y + element.Size.Y / 2d);
        // Sides apply in order, and a later side on the same axis overrides an earlier one. Any
        // string other than the five named ones, "bottom" included, falls to the default and
        // aligns to the bottom edge.
        foreach (var side in sides)
        {
            center = side switch
            {
                "left" => new Vector2<double>(width / 2, center.Y),
                "center" => new Vector2<double>(slideSize.X / 2, center.Y),
                "right" => new Vector2<double>(slideSize.X - width / 2, center.Y),
                "top" => new Vector2<double>(center.X, height / 2),
                "middle" => new Vector2<double>(center.X, slideSize.Y / 2),
                _ => new Vector2<double>(center.X, slideSize.Y - height / 2),
            };
        }
        // Converts the aligned center back to the unrotated top-left. Continuing the example,
        // "right" on a 1920-wide slide gives center X 1920−50 = 1870 and position X 1870−100 =
        // 1770.
        return new Vector2<double>(center.X - element.Size.X / 2, center.Y - element.Size.Y / 2);
    }

    /// <summary>
    /// Order matters: alignment, then z-order, then builds, then delivery type. The delivery check
    /// reads element.BuildIn after the builds have been edited.
    /// </summary>
    public static void ApplyNativePlacement(NativeElementStyle style, SlideElementBase element, CustomSlide slide)
    {
        // Elements not on this slide are left untouched with no error.
        if (!slide.Elements.Contains(element))
        {
            return;
        }

        if (style.Align is { } align)
        {
            element.Position = NativeAlignedPosition(element, align, slide.Size);
        }

        if (style.Arrange is { } arrange)
        {
            ElementOrdonnance.ChangeElementZOrder(slide.Elements, [element], arrange);
        }

        // Captured before the builds change, this reveal type is the fallback delivery when a
        // build-in is given without its own Delivery.
        var defaultDelivery = element.RevealType;

        // BuildInSet separates "change the build-in" from "leave it alone". When set, the old
        // build-in is always removed first, so a null BuildIn clears it.
        if (style.BuildInSet)
        {
            slide.Builds.RemoveBuildIn(element);
            if (style.BuildIn is { } buildIn)
            {
                var build = slide.Builds.AddBuildIn(element, buildIn.Transition());
                // Text-animation build-ins keep the Start that AddBuildIn gave them; build-outs
                // always take the requested Start.
                if (!buildIn.IsTextAnimation)
                {
                    build.Start = buildIn.Start;
                }
                // Delay is given in seconds and converted through TimeSlice.FromSeconds.
                build.Delay = TimeSlice.FromSeconds(buildIn.Delay);
            }
        }
        if (style.BuildOutSet)
        {
            slide.Builds.RemoveBuildOut(element);
            if (style.BuildOut is { } buildOut)
            {
                var build = slide.Builds.AddBuildOut(element, buildOut.Transition());
                build.Start = buildOut.Start;
                build.Delay = TimeSlice.FromSeconds(buildOut.Delay);
            }
        }

        // Resolves to BuildIn.Delivery if present, otherwise the captured reveal type when a
        // BuildIn exists, otherwise null so nothing changes. It is applied only while
        // element.BuildIn is not null.
        if ((style.BuildIn?.Delivery ?? (style.BuildIn is null
                ? null
                : (RevealType?)defaultDelivery)) is { } deliveryType
            && element.BuildIn is not null
            && element.RevealType != deliveryType)
        {
            element.RevealType = deliveryType;
        }
    }

    /// <summary>
    /// A null value passes through as null. Otherwise the value is trimmed and looked up with the
    /// dictionary's own comparer, so " left " matches the key "left". An unknown name throws, and
    /// the message lists every accepted key.
    /// </summary>
    public static T? NativeName<T>(string? value, string field, Dictionary<string, T> names)
        where T : struct
    {
        if (value is null)
        {
            return null;
        }
        var key = value.Trim();
        if (!names.TryGetValue(key, out var found))
        {
            throw new AutomationException(
                "invalid_arguments",
                $"{field} must be one of {string.Join(", ", names.Keys)}");
        }
        return found;
    }

    /// <summary>
    /// Only JSON true or false tokens count; the string "true" or the number 1 returns false. Only
    /// the first token is read.
    /// </summary>
    private static bool TryGetBool(AutomationRawJson raw, out bool value)
    {
        value = false;
        if (raw.IsEmpty)
        {
            return false;
        }
        var reader = new Utf8JsonReader(raw.Utf8.Span);
        if (!reader.Read())
        {
            return false;
        }
        if (reader.TokenType is JsonTokenType.True)
        {
            value = true;
            return true;
        }
        if (reader.TokenType is not JsonTokenType.False)
        {
            return false;
        }
        value = false;
        return true;
    }

    /// <summary>
    /// Only a JSON string token is accepted, and numbers are not converted to text.
    /// </summary>
    private static bool TryGetString(AutomationRawJson raw, out string value)
    {
        value = string.Empty;
        if (raw.IsEmpty)
        {
            return false;
        }
        var reader = new Utf8JsonReader(raw.Utf8.Span);
        if (!reader.Read() || reader.TokenType is not JsonTokenType.String)
        {
            return false;
        }
        value = reader.GetString() ?? string.Empty;
        return true;
    }

    /// <summary>
    /// Returns false for non-number tokens or when TryGetDouble cannot produce a double.
    /// </summary>
    private static bool TryGetNumber(AutomationRawJson raw, out double value)
    {
        value = 0;
        if (raw.IsEmpty)
        {
            return false;
        }
        var reader = new Utf8JsonReader(raw.Utf8.Span);
        return reader.Read()
            && reader.TokenType is JsonTokenType.Number
            && reader.TryGetDouble(out value);
    }

    /// <summary>
    /// Splits a JSON object into its top-level properties and keeps each value as raw bytes, so
    /// nested objects and arrays stay whole for later readers. Keys compare ordinally
    /// (case-sensitive), and a repeated key keeps its last value. Malformed JSON surfaces as a
    /// JsonException from the reader, not as a false return.
    /// </summary>
    private static bool TryReadObject(
        AutomationRawJson raw,
        [NotNullWhen(true)] out Dictionary<string, AutomationRawJson>? properties)
    {
        properties = null;
        if (raw.IsEmpty)
        {
            return false;
        }
        var reader = new Utf8JsonReader(raw.Utf8.Span);
        if (!reader.Read() || reader.TokenType is not JsonTokenType.StartObject)
        {
            return false;
        }
        var values = new Dictionary<string, AutomationRawJson>(StringComparer.Ordinal);
        while (reader.Read() && reader.TokenType is not JsonTokenType.EndObject)
        {
            if (reader.TokenType is not JsonTokenType.PropertyName
                || reader.GetString() is not { } name)
            {
                return false;
            }
            if (!reader.Read())
            {
                return false;
            }
            // The checked casts throw OverflowException for offsets beyond int range.
            var start = checked((int)reader.TokenStartIndex);
            // Skip moves past a whole nested value; on a primitive it stays put. BytesConsumed
            // then marks the value's end. Example: in {"a":[1,2]} the start is 5, the end is 10,
            // and the slice is [1,2].
            reader.Skip();
            var consumed = checked((int)reader.BytesConsumed);
            values[name] = AutomationRawJson.FromUtf8(raw.Utf8[start .. consumed]);
        }
        properties = values;
        return true;
    }

    /// <summary>
    /// Same slicing as TryReadObject, applied to array elements, which keep their order.
    /// </summary>
    private static bool TryReadArray(
        AutomationRawJson raw,
        [NotNullWhen(true)] out List<AutomationRawJson>? items)
    {
        items = null;
        if (raw.IsEmpty)
        {
            return false;
        }
        var reader = new Utf8JsonReader(raw.Utf8.Span);
        if (!reader.Read() || reader.TokenType is not JsonTokenType.StartArray)
        {
            return false;
        }
        var values = new List<AutomationRawJson>();
        while (reader.Read() && reader.TokenType is not JsonTokenType.EndArray)
        {
            var start = checked((int)reader.TokenStartIndex);
            reader.Skip();
            var consumed = checked((int)reader.BytesConsumed);
            values.Add(AutomationRawJson.FromUtf8(raw.Utf8[start .. consumed]));
        }
        items = values;
        return true;
    }

    /// <summary>
    /// An absent, empty or JSON null field means "not given". Any other value must be a number or
    /// the call throws.
    /// </summary>
    private static double? OptionalNumber(Dictionary<string, AutomationRawJson> fields, string key)
    {
        if (!fields.TryGetValue(key, out var value) || value.IsEmpty || value.IsNull)
        {
            return null;
        }
        if (!TryGetNumber(value, out var result))
        {
            throw new AutomationException("invalid_arguments", $"{key} must be a number");
        }
        return result;
    }

    private static bool? OptionalBool(Dictionary<string, AutomationRawJson> fields, string key)
    {
        // Same "not given" rule as OptionalNumber; a present value must be a JSON boolean.
        if (!fields.TryGetValue(key, out var value) || value.IsEmpty || value.IsNull)
        {
            return null;
        }
        if (!TryGetBool(value, out var result))
        {
            throw new AutomationException("invalid_arguments", $"{key} must be true or false");
        }
        return result;
    }

    /// <summary>
    /// The value must be a JSON string. Whitespace-only input returns an empty string, not null.
    /// </summary>
    private static string RequiredTrimmedString(AutomationRawJson value, string field)
    {
        if (!TryGetString(value, out var text))
        {
            throw new AutomationException("invalid_arguments", $"{field} must be a string");
        }
        return text.Trim();
    }

    /// <summary>
    /// Unlike RequiredTrimmedString, whitespace-only text becomes null and counts the same as an
    /// absent field.
    /// </summary>
    private static string? OptionalTrimmedString(
        Dictionary<string, AutomationRawJson> fields,
        string key)
    {
        if (!fields.TryGetValue(key, out var value) || value.IsEmpty || value.IsNull)
        {
            return null;
        }
        if (!TryGetString(value, out var text))
        {
            throw new AutomationException("invalid_arguments", $"{key} must be a string");
        }
        var trimmed = text.Trim();
        return trimmed.Length == 0 ? null : trimmed;
    }

    /// <summary>
    /// The optional field argument replaces the key in error messages. Type errors come from
    /// RequiredTrimmedString and unknown names from NativeName.
    /// </summary>
    private static T? OptionalEnum<T>(
        Dictionary<string, AutomationRawJson> fields,
        string key,
        Dictionary<string, T> names,
        string? field = null)
        where T : struct
    {
        if (!fields.TryGetValue(key, out var value) || value.IsEmpty || value.IsNull)
        {
            return null;
        }
        var resolvedField = field ?? key;
        return NativeName(RequiredTrimmedString(value, resolvedField), resolvedField, names);
    }

    public static readonly string[] NativeShapeNames =
    [
        "arrow",
        "diamond",
        "double_arrow",
        "ellipse",
        "polygon",
        "rectangle",
        "right_triangle",
        "rounded_rectangle",
        "star",
        "triangle",
    ];

    /// <summary>
    /// TrimmedEnum lower-cases its input before matching, so entries here must be lowercase to be
    /// reachable.
    /// </summary>
    public static readonly string[] NativeTextLinkKinds =
    [
        "current_slide",
        "next_slide",
        "timer",
        "clock",
        "stage_message",
        "video_countdown",
        "audio_countdown",
        "presentation_notes",
        "group_name",
        "slide_label",
        "presentation_name",
        "playlist_item",
        "slide_count",
        "capture_status",
        "auto_advance",
        "ralvavia",
        "playback_marker",
        "timecode",
        "rss_feed",
        "file_feed",
        "slide_object",
    ];

    public static readonly string[] NativeFillLinkKinds =
    [
        "current_slide",
        "next_slide",
        "screen",
        "chord_chart",
        "velrerel",
        "slide_object",
        "group_color",
        "label_color",
        "capture_status",
        "playback_marker",
        "timecode_status",
    ];

    /// <summary>
    /// Returns (false, null) when the field is absent. It returns (true, null) for empty, JSON null
    /// or "none" in any letter case, and (true, kind) for a listed kind. The text is lower-cased
    /// but not trimmed, so surrounding spaces fail the match. Non-string JSON also throws.
    /// </summary>
    internal static (bool Set, string? Kind) TrimmedEnum(
        Dictionary<string, AutomationRawJson> fields,
        string field,
        string[] kinds)
    {
        if (!fields.TryGetValue(field, out var raw))
        {
            return (false, null);
        }
        if (raw.IsEmpty || raw.IsNull)
        {
            return (true, null);
        }
        var kind = TryGetString(raw, out var text) ? text.ToLowerInvariant() : null;
        if (kind is "none")
        {
            return (true, null);
        }
        if (kind is null || !((ReadOnlySpan<string>)kinds).Contains(kind))
        {
            throw new AutomationException(
                "invalid_arguments",
                $"data_link.{field} must be none or one of {string.Join(", ", kinds)}");
        }
        return (true, kind);
    }

    public sealed record NativeShadow(Color Color, double Opacity, double Radius, double Offset, double Angle);

    public sealed record NativeOutline(Color Color, double Width);

    public sealed partial record NativeGradient(Color[] Colors, double? Angle, bool? Stretch);

    /// <summary>
    /// The probe carries the requested weight and slant. When no font is found, the probe itself is
    /// returned so the caller keeps the requested family; otherwise the found font's info is
    /// adjusted for bold and italic.
    /// </summary>
    public static FontInfo ResolveNativeFont(string family, bool bold, bool italic, out bool missing)
    {
        var probe = new FontInfo(
            family,
            null,
            null,
            bold ? FontWeights.Bold : FontWeights.Normal,
            FontStretches.Normal,
            italic,
            true);
        var font = SharedTypefaceLibrary.Library.FindFont(probe, out missing);
        return missing
            ? probe
            : FontHelper.WithBoldItalic(font.Info, bold, italic);
    }
}
