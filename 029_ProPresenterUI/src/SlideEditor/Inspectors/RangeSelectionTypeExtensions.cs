/*
 * Marks a selection as Document only when it is exactly one range equal to the document's entire
 * range; a null or empty array, or two or more ranges, gives Range.
 */
using System;
using Pro.Text;
using Range = Pro.Text.Range;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
    public static class RangeSelectionTypeExtensions
    {
        public static RangeSelectionType GetRangeSelectionType(this Range[] selectionRanges, TextDocument document)
            => selectionRanges is { Length: 1 } && selectionRanges[0] == document?.EntireRange
                ? RangeSelectionType.Document
                : RangeSelectionType.Range;
    }
}
