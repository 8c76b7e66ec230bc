/*
 * Groups the settings for rendering a slide preview, such as the pixel size, which background
 * layers to draw, and which elements to include.
 */
using System.Windows.Media;

namespace ProPresenter.Rendering;

using Pro.Common.Mathematics;
using DO.Slide.Custom.Elements;

/// <summary>
/// As a record struct, two parameter sets with equal field values compare equal; callers who omit
/// the optional fields get screen scaling and link indicators on, and text placeholders off.
/// </summary>
public record struct SlidePreviewRenderParams(Vector2<int> PreviewSize, bool IncludeBackground, bool IncludeBackgroundMedia, Color SecondaryBackground, ElementsRenderOption ElementsRenderOption = ElementsRenderOption.None, SlideElementBase[]? SlideElements = null, bool IncludeTextPlaceholder = false, bool UseScreenScalar = true, bool IncludeLinkIndicator = true, bool ForceBackgroundColorDraw = false);
