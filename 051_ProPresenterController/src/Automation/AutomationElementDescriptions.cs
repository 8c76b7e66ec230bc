/*
 * Turns a custom slide and its elements into records that describe them for automation output.
 * NativeCanvasDescription builds the canvas record and maps each element through
 * NativeElementDescription. That method reads the element's concrete type to fill in its kind,
 * fill, stroke, shape, media, build and text fields. Builds go through
 * NativeElementBuildDescription, which asks AutomationTransitions for the selected transition's
 * details. NativeRound and NativeEnumName keep numbers and enum names in one format, and no state
 * is shared between calls.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Pro.Common.Mathematics;
using Pro.CoreApplication.Automation;
using Pro.ssAPI;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// The six reference properties are left out of the JSON when they are null, so the caller only
/// supplies the context that applies.
/// </summary>
public sealed record NativeCanvasDescriptionModel(
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] object? Presentation,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] object? Theme,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] object? Slide,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] object? Prop,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] object? Layout,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] object? ThemeSlide,
	NativeSizeDescription Size,
	string? BackgroundColor,
	NativeElementDescriptionModel[] Elements);

public static class AutomationElementDescriptions
{
	public static NativeCanvasDescriptionModel NativeCanvasDescription(
		CustomSlide slide,
		object? presentation = null,
		object? theme = null,
		object? slideReference = null,
		object? prop = null,
		object? layout = null,
		object? themeSlide = null,
		Vector2<double>? size = null)
	{
		// An explicit size replaces the slide's own size, for example when the canvas is shown at
		// another resolution.
		var resolvedSize = size ?? slide.Size;
		// The background colour is given only when UseBackgroundColor is set. Elements are sorted
		// from highest ZOrder down, and because OrderByDescending is stable, elements with equal
		// z-order keep their slide order.
		return new NativeCanvasDescriptionModel(
			presentation,
			theme,
			slideReference,
			prop,
			layout,
			themeSlide,
			new NativeSizeDescription(
				resolvedSize.X,
				resolvedSize.Y),
			slide.UseBackgroundColor
				? AutomationArguments.Hex(slide.BackgroundColor)
				: null,
			slide.Elements
				.OrderByDescending(element => (int)element.ZOrder)
				.Select(NativeElementDescription)
				.ToArray());
	}

	public static NativeElementDescriptionModel NativeElementDescription(SlideElementBase element)
	{
		// Only ClosedBezierPath carries text and fill here. For any other element p is null, so
		// fill, linkedFill and the text fields stay empty.
		var p = element as ClosedBezierPath;
		// An element counts as text if either the AdditionalInfo flag is set or the path holds
		// text.
		var hasText = element.AdditionalInfo.HasFlag(AdditionalInfo.Text) || (p?.Text.HasText ?? false);
		var fill = p?.Fill;
		var linkedFill = p?.FillLink.IsEnabled ?? false;
		// `is` binds tighter than `&&`, so this reads as (fill is one of the three types) &&
		// fill.IsEnabled. Web and live fills count as media too.
		var hasMediaFill = fill is MediaFill or HTMLFill or LiveVideoFill && fill.IsEnabled;
		// A linked fill comes first. A missing or disabled fill gives null, and any fill type not
		// listed falls through to "media".
		var elementType = linkedFill
			? "linked_object"
			: fill is not { IsEnabled: true } ? null : fill.Type switch
			{
				FillType.Solid => "color",
				FillType.Gradient => "gradient",
				FillType.HTML or FillType.Live => "background_effect",
				_ => "media"
			};
		var fillColor = linkedFill
			? null
			: fill is SolidColorFill { IsEnabled: true } solidFill
				? AutomationArguments.Hex(solidFill.Color)
				: null;
		// This is true only when the lock is set; an unlocked element gives null rather than
		// false.
		var aspectRatioLocked = element.IsAspectRatioLocked ? true : (bool?)null;
		var flipMode = element.FlipMode == ElementFlipMode.None ? null : NativeEnumName(element.FlipMode);
		string? strokeColor = null;
		double? strokeWidth = null;
		bool? dropShadow = null;
		// Stroke and shadow are read only from BezierPath. A disabled stroke leaves both the
		// colour and the width null.
		if (element is BezierPath bezierPath)
		{
			if (bezierPath.Stroke.IsEnabled)
			{
				strokeColor = AutomationArguments.Hex(bezierPath.Stroke.StrokeColor);
				strokeWidth = bezierPath.Stroke.StrokeThickness;
			}
			if (bezierPath.Shadow.IsEnabled)
				dropShadow = true;
		}
		var shape = element switch
		{
			RoundedRectangleShape => "rounded_rectangle",
			EllipseShape => "ellipse",
			IsoscelesTriangleShape => "triangle",
			RightTriangleShape => "right_triangle",
			RhombusShape => "diamond",
			StarShape => "star",
			PolygonShape => "polygon",
			DoubleArrowShape => "double_arrow",
			RightArrowShape => "arrow",
			_ => null
		};
		// The stored corner radius is halved and rounded to two places, so a radius of 25 is
		// reported as 12.5.
		var roundedCorners = element is RoundedRectangleShape rr ? NativeRound(rr.CornerRadius / 2d, 2) : (double?)null;
		NativeFillGradientDescription? gradient = null;
		string? mediaType = null;
		// Unspecified means the field does not apply to this fill. Present(null) means it applies
		// but is empty, as with a live video fill that has no input.
		OptionalField<string> fillUrl = OptionalField<string>.Unspecified;
		OptionalField<int?> fillInput = OptionalField<int?>.Unspecified;
		bool? mediaLoop = null;
		// Fill details are skipped for linked or disabled fills. A MediaFill whose Media is null
		// matches no case and leaves every media field unset.
		if (!linkedFill && fill is { IsEnabled: true })
		{
			switch (fill)
			{
				case GradientColorFill gradientFill:
					gradient = new NativeFillGradientDescription(
						[.. gradientFill.ColorStops.Select(color => AutomationArguments.Hex(color)!)],
						NativeRound(gradientFill.Angle.ToCartesianDegrees(), 0));
					break;
				case HTMLFill htmlFill:
					mediaType = "web";
					fillUrl = OptionalField<string>.Present(htmlFill.WebMedia.Url);
					break;
				case LiveVideoFill liveVideoFill:
					mediaType = "live_video";
					fillInput = OptionalField<int?>.Present(liveVideoFill.LiveVideo.LiveVideo.Input?.Index);
					break;
				case MediaFill { Media: { } fillMedia }:
					mediaType = NativeEnumName(fillMedia.MediaType);
					if (fillMedia is VideoMedia fillVideoMedia)
						mediaLoop = fillVideoMedia.Transport.PlaybackBehaviorType == PlaybackBehaviorType.Loop;
					break;
			}
		}
		NativeBuildDescription? build = null;
		if (element.BuildIn is { } buildIn)
		{
			// Only the build-in gets a delivery mode. The exit build below is described with a
			// null delivery.
			var delivery = element.RevealType switch
			{
				RevealType.Bullet => "by_paragraph",
				RevealType.Underline => "by_paragraph_underline",
				_ => "all_at_once"
			};
			build = NativeElementBuildDescription(buildIn, delivery);
		}
		NativeBuildDescription? exitBuild = element.BuildOut is { } buildOut
			? NativeElementBuildDescription(buildOut)
			: null;
		// An element flagged as text that is not a ClosedBezierPath still reports kind "text" but
		// has no text fields.
		var text = hasText && p is not null
			? AutomationElementTextDescriptions.DescribeNativeElementText(p)
			: null;
		NativeLinkDescription? link = AutomationElementLinkDescriptions.NativeElementLinkDescription(element);
		// Text wins over media for the kind. Position, size and rotation are rounded to one
		// decimal place and opacity to two.
		return new NativeElementDescriptionModel(
			element.ID.ToString(),
			element.Name,
			hasText
				? "text"
				: hasMediaFill && !linkedFill ? "media" : "shape",
			NativeRound(element.Position.X, 1),
			NativeRound(element.Position.Y, 1),
			NativeRound(element.Size.X, 1),
			NativeRound(element.Size.Y, 1),
			NativeRound(element.Rotation.ToCartesianDegrees(), 1),
			NativeRound(element.Opacity, 2),
			element.IsHidden,
			element.IsLocked,
			elementType,
			fillColor,
			aspectRatioLocked,
			flipMode,
			strokeColor,
			strokeWidth,
			dropShadow,
			shape,
			roundedCorners,
			gradient,
			mediaType,
			fillUrl,
			fillInput,
			mediaLoop,
			build,
			exitBuild,
			text?.Font,
			text?.FontSize,
			text?.Bold,
			text?.Italic,
			text?.TextColor,
			text?.Underline,
			text?.UnderlineColor,
			text?.Strikethrough,
			text?.CharacterSpacing,
			text?.Capitalization,
			text?.Superscript,
			text?.Text,
			text?.TextShadow,
			text?.Alignment,
			text?.VerticalAlignment,
			text?.TextScaling,
			text?.TextBackgroundColor,
			text?.TextOutline,
			text?.TextGradient,
			text?.TextEffect,
			text?.LineHeight,
			text?.LineSpacing,
			text?.ParagraphSpacingBefore,
			text?.ParagraphSpacingAfter,
			text?.List,
			text?.TextRuns,
			text?.ChordPro,
			text?.TextMargins,
			text?.LineTransform,
			text?.LineTransformDelimiter ?? OptionalField<string>.Unspecified,
			text?.LineMask,
			text?.ShowChords,
			text?.ChordColor,
			text?.ChordNotation,
			text?.Scrolling,
			link);
	}

	/// <summary>
	/// The transition's details are null when AutomationTransitions returns null for it, but the
	/// raw transition name is always taken from the build itself.
	/// </summary>
	public static NativeBuildDescription NativeElementBuildDescription(
		Build build,
		string? delivery = null)
	{
		var selectedTransition = AutomationTransitions.TransitionDescription(build.SelectedTransition);
		return new NativeBuildDescription(
			selectedTransition?.Name,
			selectedTransition?.Category,
			selectedTransition?.RenderId,
			selectedTransition?.Duration,
			selectedTransition?.FavoriteId,
			build.SelectedTransition.Name,
			NativeEnumName(build.Start),
			NativeRound(build.Delay.TotalSeconds, 3),
			delivery);
	}

	/// <summary>
	/// Rounding is away from zero instead of to even, so 2.25 at one digit gives 2.3, not 2.2.
	/// </summary>
	public static double NativeRound(this double value, int digits = 1) =>
		Math.Round(value, digits, MidpointRounding.AwayFromZero);

	/// <summary>
	/// This converts the enum's ToString text to lower snake case, so a member named AfterPrevious
	/// would become "after_previous".
	/// </summary>
	public static string NativeEnumName<T>(T value) where T : struct, Enum =>
		JsonNamingPolicy.SnakeCaseLower.ConvertName(value.ToString());
}
