/*
 * Holds NativeElementStyle, a set of optional element settings where a null or unset value means
 * the element keeps its current value, plus a reader that turns raw JSON shadow input into a
 * NativeShadow. Fields ending in Set record that a value was given, so a null beside them can mean
 * "remove", matching the (true, null) result of ReadShadowAsync. ChangesCharacters and
 * ChangesDocument let callers decide how much of the text must be rebuilt. ReadShadowAsync
 * resolves colour names through an async callback supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Media;
using Pro.CoreApplication.Automation;
using Pro.Text;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.Controller.Automation;

public static partial class AutomationElementStyle
{
	public sealed class NativeElementStyle
	{
		public double? X;
		public double? Y;
		public double? Width;
		public double? Height;
		public double? Rotation;
		public double? Opacity;
		public bool? Hidden;
		public bool FillColorSet;
		public Color? FillColor;
		public DocumentAlignment? VerticalAlignment;
		public ScaleMode? TextScaling;
		public NativeGradient? FillGradient;
		public string? ImagePath;
		public string? VideoPath;
		public bool? VideoLoop;
		public bool StrokeColorSet;
		public Color? StrokeColor;
		public double? StrokeWidth;
		public bool ShadowSet;
		public bool TextShadowSet;
		public NativeShadow? Shadow;
		public NativeShadow? TextShadow;
		public string? Shape;
		public double? CornerRadius;
		public string? Text;
		public string? Font;
		public double? FontSize;
		public Color? TextColor;
		public ParagraphAlignment? Alignment;
		public bool? Bold;
		public bool? Italic;
		public bool HighlightSet;
		public Color? Highlight;
		public bool OutlineSet;
		public NativeOutline? Outline;
		public NativeGradient? TextGradient;
		public string? TextEffect;
		public double? LineHeight;
		public double? LineSpacing;
		public double? SpacingBefore;
		public double? SpacingAfter;
		public string? List;
		public int? IndentLevel;
		public bool? InheritIndentLevel;
		public NativeTextRun[]? Runs;
		public NativeChord[]? Chords;
		public bool? ShowChords;
		public Color? ChordColor;
		public ChordProNotationType? ChordNotation;
		public string? Name;
		public bool? Locked;
		public bool? AspectRatioLocked;
		public ElementFlipMode? Flip;
		public NativeScrolling? Scrolling;
		public double?[]? Margins;
		public TextTransform? LineTransform;
		public string? LineTransformDelimiter;
		public NativeLineMask? LineMask;
		public string? WebUrl;
		public LiveVideoInput VideoInput;
		public NativeDataLink? DataLink;
		public ZOrderDirection? Arrange;
		public string[]? Align;
		public bool BuildInSet;
		public bool BuildOutSet;
		public NativeBuild? BuildIn;
		public NativeBuild? BuildOut;

		public bool HasMedia => ImagePath != null || VideoPath != null;

		/// <summary>
		/// Returns this object when no list is requested ("none" counts as none) or when both
		/// alignments are already given. Otherwise it returns a shallow copy whose missing
		/// alignments are set to the enum defaults. For example, List "bullet" with only Alignment
		/// set yields a copy with the default VerticalAlignment. Because MemberwiseClone is
		/// shallow, arrays, Characters and the Warnings list are shared with the original.
		/// </summary>
		public NativeElementStyle ForNewTextBox()
		{
			if (List is null or "none" || Alignment.HasValue && VerticalAlignment.HasValue)
				return this;
			var style = (NativeElementStyle)MemberwiseClone();
			style.Alignment ??= default(ParagraphAlignment);
			style.VerticalAlignment ??= default(DocumentAlignment);
			return style;
		}

		/// <summary>
		/// True when any text or character-level field is supplied. Scrolling counts only when it
		/// is present and enabled, and Characters counts only when it is not empty.
		/// </summary>
		public bool ChangesCharacters =>
			Text != null || Font != null || FontSize.HasValue || TextColor.HasValue || Alignment.HasValue
			|| Bold.HasValue || Italic.HasValue || !Characters.IsEmpty || HighlightSet || OutlineSet
			|| TextGradient != null || TextEffect != null || LineHeight.HasValue || LineSpacing.HasValue
			|| SpacingBefore.HasValue || SpacingAfter.HasValue || List != null || Runs != null || Chords != null
			|| Scrolling is { Enabled: true };

		/// <summary>
		/// The text document is replaced when characters change or any other field the document
		/// carries is given.
		/// </summary>
		public bool ChangesDocument =>
			ChangesCharacters || VerticalAlignment.HasValue || TextScaling.HasValue || TextShadowSet || ShowChords.HasValue
			|| ChordColor.HasValue || ChordNotation.HasValue || Margins != null || LineTransform.HasValue
			|| LineTransformDelimiter != null;

		public List<string> Warnings { get; } = new();

		/// <summary>
		/// Starts with every nullable argument null, and ChangesCharacters consults its IsEmpty.
		/// </summary>
		public NativeCharacterStyle Characters = new NativeCharacterStyle(null, false, null, null, null, null, null);
	}

	private static async Task<(bool Changed, NativeShadow? Value)> ReadShadowAsync(
		AutomationRawJson? value,
		string field,
		Func<string, Task<Color>> color)
	{
		// A missing or JSON-null value means the shadow is not touched.
		if (value is not { IsEmpty: false, IsNull: false } raw)
			return (false, null);
		// A bare boolean true gives the same default shadow built below, and false gives (true,
		// null), which clears the shadow.
		if (TryGetBool(raw, out var enabled))
			return enabled ? (true, new NativeShadow(Colors.Black, 0.6, 12, 6, 315)) : (true, null);
		if (!TryReadObject(raw, out var fields))
			throw new AutomationException("invalid_arguments", $"{field} must be an object");
		// Only an explicit "enabled": false disables the shadow. If the key is absent, the shadow
		// is treated as on.
		if (OptionalBool(fields, "enabled") == false)
			return (true, null);
		var shadow = new NativeShadow(Colors.Black, 0.6, 12, 6, 315);
		// A non-empty color is trimmed, required to be a string, and resolved through the
		// callback. Otherwise the default black is kept.
		if (fields.TryGetValue("color", out var colorValue) && colorValue is { IsEmpty: false, IsNull: false })
		{
			var sideColor = await color(RequiredTrimmedString(colorValue, $"{field}.color"));
			shadow = shadow with {Color = sideColor};
		}
		// Each numeric field absent from the object keeps its default. For example, {"radius": 20}
		// yields the default shadow with radius 20.
		return (
			true,
			shadow with
			{
				Opacity = OptionalNumber(fields, "opacity") ?? shadow.Opacity,
				Radius = OptionalNumber(fields, "radius") ?? shadow.Radius,
				Offset = OptionalNumber(fields, "offset") ?? shadow.Offset,
				Angle = OptionalNumber(fields, "angle") ?? shadow.Angle
			});
	}
}
