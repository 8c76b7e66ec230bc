/*
 * Applies a requested NativeElementStyle to a slide element, and separately reports through
 * NativeUnsupportedReason why a style can't be applied, or null when it can.
 * ApplyNativeElementStyle sets geometry, fill, stroke, shadow, corner radius and video looping
 * directly on the element. Text changes are made on a clone of the element's document by
 * ApplyNativeDocumentStyle, which then passes character runs to NativeApplyRun. The clone is then
 * handed to NativeSet, as is video looping, which goes through the undo stack when one is given.
 * Data links are rebuilt by ApplyNativeDataLink against the other elements, and
 * ApplyNativeFormatting runs last. NativeShapeName and NativeShapeType translate between element
 * classes and schema shape names.
 */
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.InteropServices;

using Pro.Text;
using Pro.Text.Fills;
using Pro.ssAPI;
using Pro.Common.Mathematics;
using Pro.SerializationInterop.RVProtoData;

using ProPresenter.DO.Media;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using ProPresenter.DO.Slide.Custom.Elements.Fills;

using Color = System.Windows.Media.Color;
using Range = Pro.Text.Range;
using ScaleMode = Pro.Text.ScaleMode;
using Angle = Pro.Common.Mathematics.Angle<double>;
using Stack = Pro.Common.Components.Reversibility.IUndoStack;

namespace ProPresenter.Controller.Automation;

public static partial class AutomationElementStyle
{
	// ── The shapes the framework can build natively. Anything else stays unsupported. ──
	public static string NativeShapeName(SlideElementBase element) => element switch
	{
		RoundedRectangleShape                => "rounded_rectangle",
		EllipseShape                         => "ellipse",
		IsoscelesTriangleShape               => "triangle",
		RightTriangleShape                   => "right_triangle",
		RhombusShape                         => "diamond",
		StarShape                            => "star",
		PolygonShape                         => "polygon",
		DoubleArrowShape                     => "double_arrow",
		RightArrowShape                      => "arrow",
		RectangleShape                       => "rectangle",
		_                                     => "custom shape",   // never a schema name, so it just reports as unsupported
	};

	// The native shape for a schema name; anything unknown is a rectangle
	public static ShapeType NativeShapeType(string shape) => shape switch
	{
		"rounded_rectangle" => ShapeType.RoundedRectangle,
		"ellipse"           => ShapeType.Ellipse,
		"triangle"          => ShapeType.IsoscelesTriangle,
		"right_triangle"    => ShapeType.RightTriangle,
		"diamond"           => ShapeType.Rhombus,
		"star"              => ShapeType.Star,
		"polygon"           => ShapeType.Polygon,
		"double_arrow"      => ShapeType.DoubleArrow,
		"arrow"             => ShapeType.RightArrow,
		_                   => ShapeType.Rectangle,
	};

	// Why an element's style can't be changed, or null if it can
	public static string NativeUnsupportedReason(NativeElementStyle style, SlideElementBase element)
	{
		// A locked element is rejected unless the style carries a Locked value of its own.
		if (element.IsLocked && style.Locked == null) return "locked";
		// Only ClosedBezierPath elements get past here, and the checks below rely on their Fill,
		// Text and TextScroller.
		if (element is not ClosedBezierPath native) return "not a shape or text element, so Windows can't style it";

		if (style.WebUrl != null && native.Fill is not HTMLFill) return "not a web element, so web_url doesn't apply";
		if (style.VideoInput != null && native.Fill is not LiveVideoFill) return "not a live video element, so video_input doesn't apply";
		// video_loop is allowed when the style brings its own video path, or when the current fill
		// is a video media fill.
		if (style.VideoLoop != null && style.VideoPath == null && native.Fill is not MediaFill { Media: VideoMedia })
			return "not a video, so video_loop doesn't apply";

		// A corner radius on its own implies a rounded rectangle. For example, CornerRadius 10 on
		// an ellipse gives shape "rounded_rectangle", NativeShapeName returns "ellipse", and the
		// reason reads "is a ellipse; ...".
		var shape = style.Shape ?? (style.CornerRadius != null ? "rounded_rectangle" : null);
		if (shape != null && NativeShapeName(element) != shape)
			return $"is a {NativeShapeName(element).Replace('_', ' ')}; Windows can't change an existing element's shape";

		// Only the existing build in is checked, and only when the style doesn't set a build in
		// itself.
		if (style.BuildOut != null && !style.BuildInSet && element.BuildIn is { SelectedTransition.TransitionDescription.IsTextAnimation: true })
			return "builds in with a text animation, so it can't build out";

		// Paragraph delivery needs text from the element's flag, its current document or the
		// style. Values in the style win over the element's own: Scrolling.Enabled over
		// ShouldScrollText, and TextEffect over the cut-out scan of existing runs.
		if (style.BuildIn?.Delivery is { } delivery and not RevealType.None)
		{
			if (!element.AdditionalInfo.HasFlag(AdditionalInfo.Text) && !native.Text.HasText && style.Text == null)
				return "has no text to deliver by paragraph";
			if (style.Scrolling?.Enabled ?? native.TextScroller.ShouldScrollText)
				return "scrolls its text, so it can't deliver it by paragraph";
			if (style.TextEffect is { } effect ? effect == "cut_out" : NativeHasCutOutText(native.Text))
				return "has cut-out text, so it can't deliver it by paragraph";
		}

		return null;
	}

	// Whether any run of the document has cut-out text
	public static bool NativeHasCutOutText(TextDocument document)
	{
		var found = false;
		// The |= keeps found true once any run matches, and every run is still visited.
		document.IterateAllRuns((_, run) => found |= run.Settings.Fill is CutOutTextFill);
		return found;
	}

	// Through the undo stack when there is one; without a stack it's applied directly, and only if it changes.
	public static void NativeSet<T>(Stack stack, T previous, T next, Action<T> set)
	{
		// Without a stack, the default equality check skips a set that would change nothing. With
		// a stack, both values and the setter go to AutomationScreens.NativeScreenValue.
		if (stack == null) { if (!EqualityComparer<T>.Default.Equals(previous, next)) set(next); return; }
		AutomationScreens.NativeScreenValue(stack, previous, next, set);
	}

	public static void ApplyNativeElementStyle(NativeElementStyle style, ClosedBezierPath element, IEnumerable<SlideElementBase> others, Stack stack)
	{
		// A coordinate that isn't given keeps the element's own
		if (style.X != null || style.Y != null)
			element.Position = new(style.X ?? element.Position.X, style.Y ?? element.Position.Y);
		if (style.Width != null || style.Height != null)
			element.Size     = new(style.Width ?? element.Size.X, style.Height ?? element.Size.Y);

		// The requested rotation is converted with ToCartesianAngle before it is stored.
		if (style.Rotation != null) element.Rotation = style.Rotation.Value.ToCartesianAngle();
		if (style.Opacity  != null) element.Opacity  = style.Opacity.Value;
		if (style.Hidden   != null) element.IsHidden = style.Hidden.Value;

		// FillColorSet separates an explicit null from an absent color. A null color disables an
		// enabled fill, unless the style has media to supply.
		if (style.FillColorSet)
		{
			if (style.FillColor is { } fillColor) element.Fill = new SolidColorFill { Color = fillColor, IsEnabled = true };
			else if (element.Fill is { IsEnabled: true } fill && !style.HasMedia) fill.IsEnabled = false;
		}
		// This runs after the solid color, so a gradient replaces any fill set above. Its angle
		// falls back first to the current gradient's angle, then to a new GradientColorFill's
		// default.
		if (style.FillGradient is { } gradient)
			element.Fill = new GradientColorFill {
				ColorStops = ImmutableCollectionsMarshal.AsImmutableArray(gradient.Colors.ToArray()),
				// A gradient keeps the direction it already has, so re-stopping it doesn't also rotate it
				Angle      = gradient.Angle?.ToCartesianAngle() ?? (element.Fill as GradientColorFill)?.Angle ?? new GradientColorFill().Angle,
				IsEnabled  = true,
			};

		// A width of 0, or an explicitly null color, disables the stroke. Otherwise the given
		// parts are set and the stroke is enabled. IsEnabled is only written when it changes.
		if (style.StrokeColorSet || style.StrokeWidth != null)
		{
			var stroke = element.Stroke;
			if ((style.StrokeWidth == 0d) || (style.StrokeColorSet && style.StrokeColor == null)) { if (stroke.IsEnabled) stroke.IsEnabled = false; }
			else
			{
				if (style.StrokeColor is { } strokeColor) stroke.StrokeColor     = strokeColor;
				if (style.StrokeWidth is { } width)      stroke.StrokeThickness = width;
				if (!stroke.IsEnabled)                   stroke.IsEnabled       = true;
			}
		}

		// When ShadowSet is true and Shadow is null, NativeApplyShadow disables the shadow.
		if (style.ShadowSet)
			NativeApplyShadow(style.Shadow, element.Shadow);

		// The element stores the corner radius doubled
		if (style.CornerRadius is { } radius)
			if (element is RoundedRectangleShape rounded) rounded.CornerRadius = 2d * radius;

		// Looping only affects a video the element already has; true maps to Loop and false to
		// Stop.
		if (style.VideoLoop is { } loop)
			if (style.VideoPath == null && element.Fill is MediaFill { Media: VideoMedia video })
				NativeSet(stack, video.Transport.PlaybackBehaviorType, loop ? PlaybackBehaviorType.Loop : PlaybackBehaviorType.Stop,
					value => video.Transport.PlaybackBehaviorType = value);

		if (style.ChangesDocument)
		{
			// Always a new document, so the old one is still intact for undo.
			var document = element.Text.Clone();
			// The clone is fully styled before NativeSet assigns it, so the element receives the
			// finished document in a single assignment.
			ApplyNativeDocumentStyle(style, document);
			NativeSet(stack, element.Text, document, value => element.Text = value);
		}

		// Other elements are passed along as candidates for link targets.
		if (style.DataLink is { } link)
			ApplyNativeDataLink(link, element, others);

		ApplyNativeFormatting(style, element, stack);
	}

	public static void NativeApplyShadow(NativeShadow shadow, IShadow target)
	{
		// A null shadow only disables the target; its color, offset and other values are left as
		// they were.
		if (shadow == null)
		{
			if (target.IsEnabled) target.IsEnabled = false;
			return;
		}

		// Every shadow property is overwritten, so any value the NativeShadow leaves at its
		// default replaces the target's.
		target.Color      = shadow.Color;
		target.Opacity    = shadow.Opacity;
		target.BlurRadius = shadow.Radius;
		target.Offset     = shadow.Offset;
		target.Angle      = shadow.Angle.ToCartesianAngle();

		if (!target.IsEnabled) target.IsEnabled = true;
	}

	public static void ApplyNativeDocumentStyle(NativeElementStyle style, TextDocument document)
	{
		// The settings belong to the document passed in, which ApplyNativeElementStyle gives as
		// the clone.
		var settings = document.Settings;
		if (style.VerticalAlignment is { } alignment) settings.Alignment  = alignment;
		if (style.TextScaling       is { } mode)      settings.ScaleMode  = mode;

		// The same explicit-null pattern as the element shadow: null disables, a value sets all
		// five properties and enables.
		if (style.TextShadowSet)
		{
			var shadow = settings.Shadow;
			if (style.TextShadow is { } native)
			{
				shadow.Color      = native.Color;
				shadow.Opacity    = native.Opacity;
				shadow.BlurRadius = native.Radius;
				shadow.Offset     = native.Offset;
				shadow.Angle      = native.Angle.ToCartesianAngle();
				shadow.IsEnabled  = true;
			}
			else shadow.IsEnabled = false;
		}

		if (style.Margins is { } margins)
		{
			// Margins are indexed left, right, top, bottom, and a null entry keeps the current
			// side. For example, [10, null, null, 5] sets left to 10 and bottom to 5.
			settings.Margins.Left   = margins[0] ?? settings.Margins.Left;
			settings.Margins.Right  = margins[1] ?? settings.Margins.Right;
			settings.Margins.Top    = margins[2] ?? settings.Margins.Top;
			settings.Margins.Bottom = margins[3] ?? settings.Margins.Bottom;
		}

		if (style.LineTransform is { } linetransform) settings.Transform          = linetransform;
		if (style.LineTransformDelimiter is { } delimiter) settings.TransformDelimiter = delimiter;

		// Giving chords without ShowChords turns chord display on; ShowChords false still wins.
		if (style.ShowChords != null || style.Chords != null) settings.ChordPro.Enabled = style.ShowChords ?? true;
		if (style.ChordColor    is { } chordColor)    settings.ChordPro.Color    = chordColor;
		if (style.ChordNotation is { } notation)      settings.ChordPro.Notation = notation;
		// Everything below touches characters or paragraphs, so it is skipped unless the style
		// changes them.
		if (!style.ChangesCharacters) return;

		// Text is replaced before EntireRange is read, so the range covers the new text.
		if (style.Text is { } text) AutomationPresentations.ReplacePlainText(document, text);

		var whole = document.EntireRange;

		void ForEachRun(Range range, Action<RunSettings> apply) => document.IterateRuns(range, true, run => apply(run.Settings));

		// Maps generic and system family names to concrete installed fonts; any other name passes
		// through unchanged.
		static string GenericFamily(string family) => family switch
		{
			".SFNS"      or "-apple-system" or "system-ui" => SystemFonts.CaptionFontFamily.Source,
			"serif"                                       => SystemFonts.MessageFontFamily.Source,
			"sans-serif"                                  => SystemFonts.MenuFontFamily.Source,
			"monospace"                                   => "Courier",
			_                                              => family,
		};

		ForEachRun(whole, runSettings =>
		{
			// Runs whose family is generic are re-resolved, keeping their bold and italic.
			var resolved = runSettings.Font.SystemFamilyName;
			if (resolved != null)
			{
				var generic = GenericFamily(resolved);
				if (generic != resolved) runSettings.Font = ResolveNativeFont(generic ?? "", runSettings.Font.IsBold, runSettings.Font.IsItalic, out _);
			}
		});

		// A `none` list ships no list.
		var listIndex = -1;
		// "none", or a name NativeListLevel doesn't turn into a level, leaves level null, and the
		// paragraph loop then takes paragraphs out of any list.
		var level = style.List is { } list && list != "none" ? NativeListLevel(list) : null;
		if (level != null)
		{
			// A new list is added with a preset chosen by IsBullet, and only its first level is
			// customized. listIndex receives the new list's index.
			var listSettings = document.ListSettingsCollection.AddList(level.IsBullet ? ListPreset.Circle : ListPreset.Arabic, out listIndex).Levels[0];
			listSettings.IsBullet       = level.IsBullet;
			listSettings.BulletType     = level.BulletType;
			listSettings.NumberingScheme = level.NumberingScheme;
			listSettings.Prefix         = level.Prefix;
			listSettings.Suffix         = level.Suffix;
		}

		document.IterateAllParagraphs((_, each) =>
		{
			var paragraph = each.Settings;
			// -1 is no list; a paragraph joining a list without a level starts at its first level.
			if (style.List != null) { paragraph.ListIndex = level == null ? -1 : listIndex; paragraph.LevelIndex = level == null ? -1 : Math.Max(paragraph.LevelIndex, 0); }
			// The indent level is applied after the list assignment, so an explicit level
			// overrides the one set above.
			if (style.IndentLevel       is { } indentLevel)   paragraph.LevelIndex = indentLevel;
			if (style.InheritIndentLevel is { } inheritLevel) paragraph.InheritListLevel = inheritLevel;
		});

		// Each run styles the characters that follow the previous one
		if (style.Runs is { } runs)
		{
			// Runs are consecutive. "Hello" and " world" style 0–5 and 5–11. An empty run styles
			// nothing and doesn't advance start.
			var start = 0;
			foreach (var run in runs)
			{
				var end = start + run.Text.Length;
				if (run.Text.Length > 0)
					ForEachRun(new Range(start, end), runSettings => NativeApplyRun(runSettings, run.Font, run.FontSize, run.Bold, run.Italic, run.TextColor, run.Style));
				start = end;
			}
		}

		if (style.Chords is { } chords)
		{
			// All chord annotations are cleared first, so the given chords replace the old ones
			// rather than add to them.
			ForEachRun(whole, runSettings => runSettings.ChordAnnotation = null);
			// Each chord covers at least one character, so Location 4 with Length 0 annotates the
			// range 4–5.
			foreach (var chord in chords)
				document.IterateRuns(new Range(chord.Location, chord.Location + Math.Max(chord.Length, 1)), true, run => run.Settings.ChordAnnotation = chord.Chord);
		}
	}

	public static void NativeApplyRun(RunSettings run, string family, double? size, bool? bold, bool? italic, Color? color, NativeCharacterStyle style)
	{
		if (family != null || bold != null || italic != null)
		{
			// A missing family falls back to OriginalFont when there is one, while missing bold
			// and italic are read from the current Font.
			var font = run.OriginalFont ?? run.Font;
			run.Font              = ResolveNativeFont(family ?? font.SystemFamilyName, bold ?? run.Font.IsBold, italic ?? run.Font.IsItalic, out _);
			// OriginalFont is made to match the newly resolved font, so later lookups start from
			// it.
			run.OriginalFont      = run.Font;
		}
		if (size  != null) run.CharacterSize = size.Value;
		// A color replaces the run's fill with a solid text fill, whatever kind of fill it had.
		if (color != null) run.Fill          = new SolidTextFill(color.Value);
		if (style.Underline          is { } underline)     run.Underline          = underline;
		// UnderlineColorSet allows a null color to be written, clearing it.
		if (style.UnderlineColorSet)                       run.UnderlineColor     = style.UnderlineColor;
		if (style.Strikethrough      is { } strikethrough) run.Strikethrough      = strikethrough;
		if (style.CharacterSpacing   is { } spacing)       run.CharacterSpacing   = spacing;
		if (style.Capitalization     is { } capitalization) run.CapitalizationType = capitalization;
		if (style.Superscript        is { } script)        run.ScriptLevel        = script;
	}

	public static void ApplyNativeDataLink(NativeDataLink link, ClosedBezierPath element, IEnumerable<SlideElementBase> others)
	{
		// A proto, or ClearsAll, rebuilds the text, fill and visibility links together. Otherwise
		// only the text and fill links that are explicitly set change.
		if (link.ClearsAll || link.Proto != null)
		{
			// ClearsAll without a proto passes an empty one, so every generated link comes back
			// empty and is disabled.
			var proto    = link.Proto ?? [];
			// The element itself is never a target. Text and fill links consider only other
			// ClosedBezierPath elements, while visibility considers every other element.
			var elements = others.OfType<ClosedBezierPath>().Where(other => other != element).ToArray();

			element.TextLink.LinkedObject = DataLinkFactory.GenerateLinkedTextObject(proto, elements);
			if (element.TextLink.LinkedObject == null && element.TextLink.IsEnabled) element.TextLink.IsEnabled = false;
			element.FillLink.LinkedObject = DataLinkFactory.GenerateLinkedFillObject(proto, elements);
			if (element.FillLink.LinkedObject == null && element.FillLink.IsEnabled) element.FillLink.IsEnabled = false;

			VisibilityCriterion criterion = default;
			var conditions = DataLinkFactory.GenerateVisibilityConditions(proto, others.Where(other => other != element), out criterion).ToArray();
			// With no conditions, the visibility link is disabled and its old conditions are left
			// in place.
			if (conditions.Length == 0) { if (element.VisibilityLink.IsEnabled) element.VisibilityLink.IsEnabled = false; }
			else
			{
				// Existing conditions are cleared before the new ones are added, so they are
				// replaced.
				element.VisibilityLink.Conditions.Clear();
				element.VisibilityLink.Conditions.AddConditions(conditions);
				element.VisibilityLink.Criterion = criterion;
				element.VisibilityLink.IsEnabled = true;
			}
		}
		else
		{
			if (link.TextSet)
			{
				// Text is a factory invoked here. A null factory stores a null link object and
				// disables the text link.
				element.TextLink.LinkedObject = link.Text?.Invoke();
				if (link.Text == null && element.TextLink.IsEnabled) element.TextLink.IsEnabled = false;
			}
			if (link.FillSet)
			{
				element.FillLink.LinkedObject = link.Fill?.Invoke();
				if (link.Fill == null && element.FillLink.IsEnabled) element.FillLink.IsEnabled = false;
			}
		}
	}
}
