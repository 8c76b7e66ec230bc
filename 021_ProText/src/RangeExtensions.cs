/*
 * Extension helpers for a Range type with integer Start and End. They provide containment and
 * overlap tests on single ranges. For arrays they treat null or empty as empty, find the outer
 * bounds, sort, merge overlapping ranges, and combine two sets of selections by their boundaries.
 * Compact and Join both skip Range.All.
 */
using Pro.Common.Collections;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Pro.Text
{
    public static class RangeExtensions
    {
        #region Range

        /// <summary>
        /// The index is wrapped in a single-argument Range and tested with the range overload
        /// below.
        /// </summary>
        public static bool Contains(this Range lhs, int rhs) => lhs.Contains(new Range(rhs));

        /// <summary>
        /// Both ends are inclusive, so (2,5) contains both (2,5) and (5,5).
        /// </summary>
        public static bool Contains(this Range lhs, Range rhs) =>
            rhs.Start >= lhs.Start && rhs.End <= lhs.End;

        public static bool Intersects(this Range lhs, Range rhs)
        {
            // Returns true when either end of lhs lies within rhs, or when one range contains the
            // other. Ranges that only touch, such as (0,3) and (3,6), count as intersecting.
            return
                lhs.Start >= rhs.Start && lhs.Start <= rhs.End ||
                lhs.End >= rhs.Start && lhs.End <= rhs.End ||
                lhs.Contains(rhs) ||
                rhs.Contains(lhs);
        }

        #endregion

        #region Arrays

        public static bool IsEmpty([NotNullWhen(false)] this Range[] ranges) =>
            ranges == null ||
            ranges.Empty();

        public static bool ContainsSelection(this Range[] ranges)
        {
            if (!ranges.IsEmpty())
            {
                return ranges.Any(r => r.IsSelection);
            }
            return false;
        }

        public static int FirstIndex(this Range[] ranges)
        {
            if (ranges.IsEmpty())
            {
                return 0;
            }
            // Negative starts count as 0. A null or empty array also yields 0.
            return ranges.Min(r => Math.Max(r.Start, 0));
        }

        public static int LastIndex(this Range[] ranges)
        {
            if (ranges.IsEmpty())
            {
                return 0;
            }
            return ranges.Max(r => Math.Max(r.End, 0));
        }

        public static Range Merge(this Range lhs, Range rhs) => new Range(Math.Min(lhs.Start, rhs.Start), Math.Max(lhs.End, rhs.End));

        public static Range[] Join(this Range[] lhs, Range rhs) => lhs.Join(rhs.ToEnumerable());

        /// <summary>
        /// Each selection's endpoints are toggled in and out of a list, so the result is an
        /// exclusive-or of the ranges: touching ranges fuse and overlapping parts drop out. For
        /// example, (0,5) with (5,10) gives (0,10), (0,5) with (3,8) gives (0,3) and (5,8), and two
        /// identical ranges cancel.
        /// </summary>
        public static Range[] Join(this Range[] lhs, IEnumerable<Range> rhs)
        {
            bool lhsIsEmpty = lhs.IsEmpty();
            bool rhsIsEmpty = rhs == null || rhs.Empty();

            // When one side is empty, the other side is returned as it is, without the selection
            // filter, the Range.All skip or the toggling below.
            if (rhsIsEmpty && lhsIsEmpty)
            {
                return Array.Empty<Range>();
            }
            else if (lhsIsEmpty)
            {
                return rhs.ToArray();
            }
            else if (rhsIsEmpty)
            {
                return lhs;
            }

            List<int> indicies = new List<int>();
            void toggleIndex(int index)
            {
                if (indicies.Contains(index))
                {
                    indicies.Remove(index);
                }
                else
                {
                    indicies.Add(index);
                }
            }

            void processRanges(IEnumerable<Range> ranges)
            {
                if (ranges != null)
                {
                    foreach (Range range in ranges)
                    {
                        if(range.IsSelection && range != Range.All)
                        {
                            toggleIndex(range.Start);
                            toggleIndex(range.End);
                        }
                    }
                }
            }

            processRanges(lhs);
            processRanges(rhs);

            if (indicies.Empty())
            {
                return Array.Empty<Range>();
            }

            indicies.Sort();

            // Each range toggles exactly two indices, so the count always stays even. The sorted
            // indices therefore pair into ranges with none left over.
            Range[] array = new Range[indicies.Count / 2];
            for (int i = 0; i < indicies.Count; i += 2)
            {
                array[i / 2] = new Range(indicies[i], indicies[i + 1]);
            }

            return array;
        }

        public static Range[] Sort(this Range[] ranges) =>
            ranges
                ?.OrderBy(r => r.Start)
                .ToArray() ?? Array.Empty<Range>();

        /// <summary>
        /// Ranges are sorted by Start first, so each one either merges into an earlier segment it
        /// intersects or starts a new one. For example, (2,6), (0,3), (8,9) becomes (0,6), (8,9). A
        /// one-element array is returned unchanged, even if that element is Range.All.
        /// </summary>
        public static Range[] Compact(this Range[] ranges)
        {
            if (ranges.IsEmpty())
            {
                return Array.Empty<Range>();
            }
            else if (ranges.Length == 1)
            {
                return ranges;
            }

            // Sort builds a new ordered array, so the caller's array is never reordered.
            var copiedSortedRanges = ranges.Sort();
            List<Range> segments = new List<Range>();

            foreach (var range in copiedSortedRanges)
            {
                if (range == Range.All)
                {
                    continue;
                }

                bool wasFound = false;
                for (int i = 0; i < segments.Count; i++)
                {
                    var segment = segments[i];
                    if (segment.Intersects(range))
                    {
                        segments[i] = segment.Merge(range);
                        wasFound = true;
                        break;
                    }
                }
                if (!wasFound)
                {
                    segments.Add(range);
                }
            }
            return segments.ToArray();
        }

        /// <summary>
        /// Both ends are shifted by the offset, so (2,5) offset by 3 becomes (5,8).
        /// </summary>
        public static Range OffSet(this Range range, int offset) => new Range(range.Start + offset, range.End + offset);

        #endregion
    }
}
