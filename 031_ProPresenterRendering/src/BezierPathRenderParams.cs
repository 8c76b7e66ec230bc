/*
 * Immutable bundle of render options: each constructor argument is copied once into a get-only
 * property, so nothing can change after construction.
 */
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace ProPresenter.Rendering;

public struct BezierPathRenderParams(
    bool includeText,
    bool highlight,
    bool includeRotation,
    bool includePosition,
    bool includeTextPlaceholder,
    double scale,
    IReadOnlyDictionary<object, BitmapSource> fullSizeMedia,
    RenderingMode renderMode,
    int textIndex = 0,
    bool includeLinkIndicator = true)
{
    public bool IncludeText { get; } = includeText;

    public bool Highlight { get; } = highlight;

    public bool IncludeRotation { get; } = includeRotation;

    public bool IncludePosition { get; } = includePosition;

    public bool IncludeTextPlaceholder { get; } = includeTextPlaceholder;

    public double Scale { get; } = scale;

    /// <summary>
    /// Only the dictionary reference is stored, so every copy of this struct shares the caller's
    /// dictionary.
    /// </summary>
    public IReadOnlyDictionary<object, BitmapSource> FullSizeMedia { get; } = fullSizeMedia;

    public RenderingMode RenderingMode { get; } = renderMode;

    /// <summary>
    /// Defaults to 0 when the caller omits it, and IncludeLinkIndicator defaults to true.
    /// </summary>
    public int TextIndex { get; } = textIndex;

    public bool IncludeLinkIndicator { get; } = includeLinkIndicator;
}
