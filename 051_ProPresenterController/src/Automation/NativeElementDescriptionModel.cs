namespace ProPresenter.Controller.Automation;

using System.Text.Json.Serialization;

using Pro.CoreApplication.Automation;

/// <summary>
/// JSON description of a native slide element. Each nested value is named by the element tool that
/// owns the data, so the shape stays precise while still composing cleanly out of nested records.
/// </summary>
/// <param name="Id">Element identifier token such as "el-text1"; omitted when absent.</param>
/// <param name="Name">Human-readable element name.</param>
/// <param name="Kind">Element kind: Text, Media, Shape, Group.</param>
/// <param name="X">X position in project pixel space, top-left origin.</param>
/// <param name="Y">Y position in project pixel space, top-left origin.</param>
/// <param name="Width">Width in pixels.</param>
/// <param name="Height">Height in pixels.</param>
/// <param name="Rotation">Rotation in degrees.</param>
/// <param name="Opacity">Opacity from 0 to 1.</param>
/// <param name="Hidden">Whether the element is hidden.</param>
/// <param name="Locked">Whether the element is marked locked; decorative only.</param>
/// <param name="FillType">Fill type: Solid, Clear, Gradient, Image.</param>
/// <param name="FillColor">Solid fill color in hex "#RRGGBB" or "#RRGGBBAA".</param>
/// <param name="AspectRatioLocked">Whether the element resizes with its aspect ratio locked.</param>
/// <param name="Flip">Mirror state: Horizontal, Vertical, or Both; absent when None.</param>
/// <param name="StrokeColor">Image shape outline color; omitted when the shape has no outline.</param>
/// <param name="StrokeWidth">Image shape outline width in pixels; omitted when the shape has no outline.</param>
/// <param name="Shadow">Image shape shadow state.</param>
/// <param name="Shape">Image shape census value: Rectangle, Circle, RoundedRect, Pentagon, Hexagon, Octagon, Star, Triangle.</param>
/// <param name="CornerRadius">Corner radius in pixels; present only for RoundedRect shapes.</param>
/// <param name="FillGradient">Shared fill gradient settings; shared by shape and text elements.</param>
/// <param name="MediaType">Media element content: Movie, Still, Audio, WebPage.</param>
/// <param name="WebUrl">Web page source URL; always emitted for WebPage media, null for others.</param>
/// <param name="VideoInput">Media live video input index; always emitted for live video media, null for others.</param>
/// <param name="VideoLoop">Movie loop flag; omitted for non-movie media.</param>
/// <param name="BuildIn">Build-in animation description.</param>
/// <param name="BuildOut">Build-out animation description.</param>
/// <param name="Font">CoreText font display name; present only on Text elements.</param>
/// <param name="FontSize">Font size in points; present only on Text elements.</param>
/// <param name="Bold">Bold flag; present only on Text elements.</param>
/// <param name="Italic">Italic flag; present only on Text elements.</param>
/// <param name="TextColor">Text fill color in hex; present only on Text elements.</param>
/// <param name="Underline">Underline flag; present only on Text elements.</param>
/// <param name="UnderlineColor">Underline color in hex; present only on Text elements when underlined.</param>
/// <param name="Strikethrough">Strikethrough flag; present only on Text elements.</param>
/// <param name="CharacterSpacing">Character spacing in points; present only on Text elements.</param>
/// <param name="Capitalization">Text transform: None, Small Caps, Titling Caps, All Caps, First Letter Caps; present only on Text elements.</param>
/// <param name="Superscript">Superscript level; present only on Text elements.</param>
/// <param name="Text">Text element content in one of three forms (plain string, ChordPro, or run list); present only on Text elements.</param>
/// <param name="TextShadow">Text shadow flag; present only on Text elements.</param>
/// <param name="Alignment">Horizontal text alignment: Left, Center, Right, Justified; present only on Text elements.</param>
/// <param name="VerticalAlignment">Vertical text alignment: Top, Center, Bottom; present only on Text elements.</param>
/// <param name="TextScaling">Text scaling: AutoFontSize, RunToFill, None; present only on Text elements.</param>
/// <param name="TextBackgroundColor">Text highlight color in hex; present only on Text elements.</param>
/// <param name="TextOutline">Text outline settings; present only on Text elements.</param>
/// <param name="TextGradient">Text gradient fill settings; present only on Text elements.</param>
/// <param name="TextEffect">Text effect label; present only on Text elements.</param>
/// <param name="LineHeight">Line height percentage; present only on Text elements.</param>
/// <param name="LineSpacing">Line spacing in points; present only on Text elements.</param>
/// <param name="ParagraphSpacingBefore">Paragraph spacing before in points; present only on Text elements.</param>
/// <param name="ParagraphSpacingAfter">Paragraph spacing after in points; present only on Text elements.</param>
/// <param name="List">List style: Bullet or Numbered; present only on Text elements.</param>
/// <param name="TextRuns">Run list payload used when chord data cannot be represented as flat text; present only on Text elements.</param>
/// <param name="ChordPro">Raw embedded ChordPro text emitted when the element carries inline chord data that is not already represented as run-level chord annotations; present only on Text elements.</param>
/// <param name="TextMargins">Four-sided text inset geometry in pixels.</param>
/// <param name="LineTransform">Line transform: None, Pascal case, Camel case, Delimiter.</param>
/// <param name="LineTransformDelimiter">Delimiter character used by the Delimiter line transform.</param>
/// <param name="LineMask">Per-line horizontal crop applied as a rendering composition.</param>
/// <param name="ShowChords">Whether ChordPro chord annotations are shown.</param>
/// <param name="ChordColor">ChordPro chord color in hex; omitted for the colorless mark.</param>
/// <param name="ChordNotation">ChordPro chord notation style.</param>
/// <param name="Scrolling">Presentation scrolling settings; live revealed output only.</param>
/// <param name="DataLink">Data link bound to a directory collection; omitted when unlinked.</param>
public sealed record NativeElementDescriptionModel(
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Id,
    string Name,
    string Kind,
    double X,
    double Y,
    double Width,
    double Height,
    double Rotation,
    double Opacity,
    bool Hidden,
    bool Locked,
    string FillType,
    string FillColor,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? AspectRatioLocked = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Flip = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? StrokeColor = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? StrokeWidth = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Shadow = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Shape = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? CornerRadius = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeFillGradientDescription? FillGradient = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? MediaType = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> WebUrl = default,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<int?> VideoInput = default,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? VideoLoop = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeBuildDescription? BuildIn = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeBuildDescription? BuildOut = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Font = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? FontSize = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Bold = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Italic = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? TextColor = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Underline = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? UnderlineColor = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Strikethrough = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? CharacterSpacing = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Capitalization = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? Superscript = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Text = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? TextShadow = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Alignment = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? VerticalAlignment = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? TextScaling = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? TextBackgroundColor = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeTextOutlineDescription? TextOutline = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeTextGradientDescription? TextGradient = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? TextEffect = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? LineHeight = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? LineSpacing = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? ParagraphSpacingBefore = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? ParagraphSpacingAfter = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? List = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeTextRunDescription[]? TextRuns = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? ChordPro = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeTextMarginsDescription? TextMargins = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? LineTransform = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> LineTransformDelimiter = default,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeLineMaskDescription? LineMask = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? ShowChords = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? ChordColor = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? ChordNotation = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeScrollingDescription? Scrolling = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeLinkDescription? DataLink = null
);
