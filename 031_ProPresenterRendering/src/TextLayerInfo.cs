/*
 * Describes one text layer: its ranges grouped by render option flags, plus its type, fill and
 * build index. The convenience constructors wrap a single range in an array and default the flags
 * to TextRenderOptions.None. All of them end in the dictionary constructor, which stores the given
 * dictionary as it is.
 */
namespace ProPresenter.Rendering;

using System.Collections.Generic;
using Pro.Text;

public class TextLayerInfo
{
	public IReadOnlyDictionary<TextRenderOptions, Range[]> Ranges { get; }

	public TextLayerType Type { get; }

	public TextFillBase Fill { get; }

	public int BuildIndex { get; }

	public TextLayerInfo(Range range, TextLayerType type, TextFillBase fill, int buildIndex)
		: this(new Range[] { range }, type, fill, buildIndex)
	{
	}

	public TextLayerInfo(Range[] ranges, TextLayerType type, TextFillBase fill, int buildIndex)
		: this(ranges, TextRenderOptions.None, type, fill, buildIndex)
	{
	}

	public TextLayerInfo(Range range, TextRenderOptions flags, TextLayerType type, TextFillBase fill, int buildIndex)
		: this(new Range[1] { range }, flags, type, fill, buildIndex)
	{
	}

	/// <summary>
	/// Builds a dictionary holding a single entry, under the given flags.
	/// </summary>
	public TextLayerInfo(Range[] ranges, TextRenderOptions flags, TextLayerType type, TextFillBase fill, int buildIndex)
		: this(new Dictionary<TextRenderOptions, Range[]> { { flags, ranges } }, type, fill, buildIndex)
	{
	}

	public TextLayerInfo(IReadOnlyDictionary<TextRenderOptions, Range[]> ranges, TextLayerType type, TextFillBase fill, int buildIndex)
	{
		Ranges = ranges;
		Type = type;
		Fill = fill;
		BuildIndex = buildIndex;
	}
}
