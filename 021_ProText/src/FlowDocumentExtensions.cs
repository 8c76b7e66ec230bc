using System.Windows.Documents;
using Pro.Common.Mathematics;
using Pro.Common.Strings;

namespace Pro.Text;

/// <summary>
/// Defines helper extension methods for the <see cref="FlowDocument"/> class.
/// </summary>
public static class FlowDocumentExtensions
{
    /// <summary>
    /// Finds the text ranges from the provided ranges in a document, using the provided <paramref name="text"/>
    /// to construct the ranges.
    /// </summary>
    /// <param name="document">The flow document containing the entity ranges.</param>
    /// <param name="ranges">The range of the entity from the original text.</param>
    /// <param name="text">The substring text for the caret.</param>
    /// <returns>The text range containing the provided entity range.</returns>
    public static IEnumerable<TextRange> FindTextRanges(this FlowDocument document, IEnumerable<Range> ranges, string text)
    {
        // The whole text acts as both the complete text and the substring, starting at offset
        // zero.
        return document.FindTextRanges(ranges, 0, text, text);
    }

    /// <summary>
    /// Finds the text ranges from the provided ranges in a document, using a <paramref name="completeText"/> and
    /// substring <paramref name="subText"/> to construct the ranges.
    /// </summary>
    /// <param name="document">The flow document containing the entity ranges.</param>
    /// <param name="ranges">The range of the entity from the original text.</param>
    /// <param name="offset">The index offset of the substring.</param>
    /// <param name="completeText">The complete text of the escape run.</param>
    /// <param name="subText">The substring text for the caret.</param>
    /// <returns>The text range containing the provided entity range.</returns>
    public static IEnumerable<TextRange> FindTextRanges(this FlowDocument document, IEnumerable<Range> ranges, int offset, string completeText, string subText)
    {
        var textRanges = new List<TextRange>();
        var utf32Indices = completeText.GetUTF32Indices().ToArray();
        // Counts the indices that lie below i; with indices {2, 5}, a position of 6 gains 2. Each
        // call scans the whole array.
        var utf32Converter = new Func<int, int>(i => utf32Indices.Count(u => u < i));

        if (ranges != null)
        {
            foreach (var range in ranges)
            {
                // Last index covered by the substring; offset 4 and a 10-character substring give
                // 13.
                var completeLength = (offset + subText.Length) - 1;
                // Adjust the indices by the number of UTF-32 index positions that precede them.
                var startUTF32Offset = utf32Converter(range.Start);
                var endUTF32Offset = utf32Converter(range.End);
                var rangeUTF32Start = range.Start - offset + startUTF32Offset;
                var rangeUTF32End = range.End - offset + endUTF32Offset;
                var rangeStart = rangeUTF32Start.Clamp(0, completeLength);
                var rangeEnd = rangeUTF32End.Clamp(0, completeLength);

                // Ranges lying entirely outside the substring are skipped. Range ends are
                // inclusive.
                if (rangeUTF32Start <= completeLength && rangeUTF32End >= 0)
                {
                    // For an iteration, if the delta is not in this run, advance the offset by the run length.
                    int offsetDelta = 0;
                    // Every range walks the whole document, producing one TextRange for each run
                    // it overlaps.
                    for (var position = document.ContentStart; position != null; position = position.GetNextContextPosition(LogicalDirection.Forward))
                    {
                        if (position.GetPointerContext(LogicalDirection.Forward) == TextPointerContext.Text)
                        {
                            var value = position.GetTextInRun(LogicalDirection.Forward);
                            // Searching only after the runs matched so far makes repeated run text
                            // map to its later occurrence.
                            var valueIndex = completeText.Substring(offset + offsetDelta).IndexOf(value);
                            if (valueIndex >= 0)
                            {
                                valueIndex = offset + offsetDelta + valueIndex;
                                rangeUTF32Start = (range.Start - valueIndex) + startUTF32Offset;
                                rangeUTF32End = (range.End - valueIndex) + endUTF32Offset;

                                var valueCompleteLength = value.Length - 1;
                                // Positions are now relative to the run and clamped to it: with a
                                // run at index 10 of length 5 and a range from 12 to 20, start is
                                // 2 and end is clamped to 4.
                                if (rangeUTF32Start <= valueCompleteLength && rangeUTF32End >= 0)
                                {
                                    rangeStart = rangeUTF32Start.Clamp(0, valueCompleteLength);
                                    rangeEnd = rangeUTF32End.Clamp(0, valueCompleteLength);
                                    var start = position.GetPositionAtOffset(rangeStart);
                                    // One is added because rangeEnd is inclusive, so a start of 2
                                    // and end of 4 span three characters.
                                    var end = start.GetPositionAtOffset(rangeEnd - rangeStart + 1);
                                    textRanges.Add(new TextRange(start, end));
                                }
                                // The search start moves only when the run was found, and only by
                                // the run's length.
                                offsetDelta += value.Length;
                            }
                        }
                    }
                }
            }
        }
        return textRanges;
    }
}
