/*
 * Maps character ranges over a text string onto WPF TextRange objects inside a FlowDocument. For
 * each range, the start and end are shifted up by how many entries from GetUTF32Indices lie below
 * them. The text runs are then walked in document order, and each run is located in completeText
 * after the runs already matched. The range is translated into run-relative offsets, clamped to
 * that run, and added as one TextRange per overlapping run. Range ends are inclusive, so a range
 * of 3..5 covers three characters.
 */
using System.Windows.Documents;
using Pro.Common.Strings;
using Pro.Common.Mathematics;
using Pro.Common;

namespace Pro.Text;
public static class FlowDocumentExtensions
{
    public static IEnumerable<TextRange> FindTextRanges(this FlowDocument document, IEnumerable<Range> ranges, string text)
    {
        // Treats the whole text as both the complete text and the sub text, starting at offset
        // zero.
        return FindTextRanges(document, ranges, 0, text, text);
    }

    public static IEnumerable<TextRange> FindTextRanges(this FlowDocument document, IEnumerable<Range> ranges, int offset, string completeText, string subText)
    {
        var result = new List<TextRange>();
        var utf32Indices = completeText.GetUTF32Indices().ToArray();
        // Scans the whole index array on every call, so each range costs two full passes over it.
        Func<int, int> utf32IndicesCountLess = delegate (int i)
        {
            return utf32Indices.Count(u => u < i);
        };

        if (ranges != null)
            foreach (var range in ranges)
            {
                // The range is used only if it overlaps 0..maxTo. For example, an offset of 10 and
                // a five-character subText give a maxTo of 14.
                var maxTo = offset + subText.Length - 1;
                var addFrom = utf32IndicesCountLess(range.Start);
                var addTo = utf32IndicesCountLess(range.End);
                var from = range.Start - offset + addFrom;
                var to = range.End - offset + addTo;

                var fromClamp = from.Clamp(0, maxTo);
                var toClamp = to.Clamp(0, maxTo);

                if (from <= maxTo && to >= 0)
                {
                    // Running total of the lengths of runs already matched, so each run is
                    // searched for after the runs before it and repeated text is not matched
                    // twice.
                    var searchIndex = 0;

                    for (var position = document.ContentStart; position is not null; position = position.GetNextContextPosition(LogicalDirection.Forward))
                    {
                        if (position.GetPointerContext(LogicalDirection.Forward) is TextPointerContext.Text)
                        {
                            var runText = position.GetTextInRun(LogicalDirection.Forward);
                            var indexOf = completeText[(offset + searchIndex)..].IndexOf(runText);
                            if (indexOf >= 0)
                            {
                                // Converts the match position from the slice back to an absolute
                                // index in completeText.
                                indexOf += offset + searchIndex;

                                // Range shifted to run-relative coordinates. With no index
                                // adjustment, a range of 12..15 and a four-character run found at
                                // 10 give 2..5, which clamps to 2..3.
                                from = range.Start - indexOf + addFrom;
                                to = range.End - indexOf + addTo;

                                var maxRunTo = runText.Length - 1;

                                if (from <= maxRunTo && to >= 0)
                                {
                                    fromClamp = from.Clamp(0, maxRunTo);
                                    toClamp = to.Clamp(0, maxRunTo);

                                    var start = position.GetPositionAtOffset(fromClamp);
                                    // TextRange ends are exclusive, so one is added to the
                                    // inclusive clamped end.
                                    var end = start.GetPositionAtOffset(toClamp - fromClamp + 1);

                                    result.Add(new TextRange(start, end));
                                }

                                // Only runs that were found advance searchIndex; a run not found
                                // in the remaining text leaves it unchanged.
                                searchIndex += runText.Length;
                            }
                        }
                    }
                }
            }
        return result;
    }
}
