/*
 * Immutable bundle of rendering options passed around as one value: each constructor argument is
 * copied once into a matching get-only property, so nothing can change after construction.
 */
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace ProPresenter.Rendering;

/// <summary>
/// Callers who leave out the last two arguments get text index 0 and a shown link indicator.
/// </summary>
public struct BezierPathRenderParams(bool includeText, bool highlight, bool includeRotation, bool includePosition, bool includeTextPlaceholder, double scale,
	IReadOnlyDictionary<object, BitmapSource> fullSizeMedia, RenderingMode renderMode, int textIndex = 0, bool includeLinkIndicator = true)
{
	public bool IncludeText { get; } = includeText;
	public bool Highlight { get; } = highlight;
	public bool IncludeRotation { get; } = includeRotation;
	public bool IncludePosition { get; } = includePosition;
	public bool IncludeTextPlaceholder { get; } = includeTextPlaceholder;
	public double Scale { get; } = scale;
	public IReadOnlyDictionary<object, BitmapSource> FullSizeMedia { get; } = fullSizeMedia;
	public RenderingMode RenderingMode { get; } = renderMode;
	public int TextIndex { get; } = textIndex;
	public bool IncludeLinkIndicator { get; } = includeLinkIndicator;
}
