using System;
using System.Collections.Generic;
using Pro.Common.Utility;
using Pro.Text;
using Range = Pro.Text.Range;


namespace ProPresenter.Rendering;

/// <summary>
/// An immutable wrapper for information about a layer drawn for a text element.
/// </summary>
public class TextLayerInfo
{
    /// <summary>
    /// Gets the TextRanges that should be drawn for this layer.
    /// </summary>
    public IReadOnlyDictionary<TextRenderOptions, Range[]> Ranges { get; }

	/// <summary>
	/// Gets the type of layer.
	/// </summary>
	public TextLayerType Type { get; }

	
	/// <summary>
	/// Gets the fill to show the text. This should only be non-null for solid fill layers.
	/// </summary>
	public TextFillBase Fill { get; }

    /// <summary>
    /// Gets the index of the build that this layer should appear. This should only be Int32.MaxValue for uncanned one-time builds. This is valid for solid fill, spread, and hide layers.
    /// </summary>
    public int BuildIndex { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="TextLayerInfo"/> class.
    /// </summary>
    /// <param name="range">The range of glyphs part for this layer not included in the search.</param>
    /// <param name="buildIndex">The build that this layer should appear. This should only be Int32.MaxValue for uncanned one-time builds. This is valid for solid fill and hide layers.</param>
    public TextLayerInfo(Range range, TextLayerType type, TextFillBase fill, int buildIndex) : this([range], type, fill, buildIndex) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="TextLayerInfo"/> class.
    /// </summary>
    /// <param name="ranges">The ranges of glyphs part for this layer not included in the search.</param>
    /// <param name="buildIndex">The build that this layer should appear. This should only be Int32.MaxValue for uncanned one-time builds. This is valid for solid fill and hide layers.</param>
    public TextLayerInfo(Range[] ranges, TextLayerType type, TextFillBase fill, int buildIndex) : this(ranges, TextRenderOptions.None, type, fill, buildIndex) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="TextLayerInfo"/> class.
    /// </summary>
    /// <param name="range">The range of glyphs part for this layer not included in the search.</param>
    /// <param name="flags">Information about the drawing behavior required for the given text span(s).</param>
    /// <param name="buildIndex">The build that this layer should appear. This should only be Int32.MaxValue for uncanned one-time builds. This is valid for solid fill and hide layers.</param>
    public TextLayerInfo(Range range, TextRenderOptions flags, TextLayerType type, TextFillBase fill, int buildIndex) : this([range], flags, type, fill, buildIndex) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="TextLayerInfo"/> class.
    /// </summary>
    /// <param name="ranges">The ranges of glyphs part for this layer not included in the search.</param>
    /// <param name="flags">Information about the drawing behavior required for the given text span(s).</param>
    /// <param name="buildIndex">The build that this layer should appear. This should only be Int32.MaxValue for uncanned one-time builds. This is valid for solid fill and hide layers.</param>
    public TextLayerInfo(Range[] ranges, TextRenderOptions flags, TextLayerType type, TextFillBase fill, int buildIndex) : this(new Dictionary<TextRenderOptions, Range[]> { { flags, ranges } }, type, fill, buildIndex) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="TextLayerInfo"/> class.
    /// </summary>
    /// <param name="ranges">The ranges of glyphs, keyed by the drawing behavior required for them.</param>
    /// <param name="buildIndex">The build that this layer should appear. This should only be Int32.MaxValue for uncanned one-time builds. This is valid for solid fill and hide layers.</param>
    public TextLayerInfo(IReadOnlyDictionary<TextRenderOptions, Range[]> ranges, TextLayerType type, TextFillBase fill, int buildIndex)
	{
		// The dictionary is stored as given and not copied, so the layer is only as immutable as
		// the caller's dictionary.
		Ranges = ranges;
		Type = type;
		Fill = fill;
		BuildIndex = buildIndex;
	}
}
