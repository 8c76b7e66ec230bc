/*
 * Represents a change as nested records: list, text, map and counter diffs each derive from
 * LoroDiff and carry their own delta shape, alongside Unknown variants.
 */
using System.Collections.Generic;

namespace LoroCS;

public record LoroDiff()
{
    /// <summary>
    /// Record equality compares the Diffs sequence by reference, so two List diffs holding equal
    /// deltas in different collections are not equal.
    /// </summary>
    public record List(IEnumerable<LoroDiff.List.Delta> Diffs) : LoroDiff
    {
        public record Delta
        {
            public record Insert(IEnumerable<LoroValueOrContainer> Items, bool IsMove) : Delta;
            public record Delete(uint Index) : Delta;
            public record Retain(uint Index) : Delta;
            public record Unknown : Delta;
        }
    }
    public record Text(IEnumerable<Text.Delta> Diffs) : LoroDiff
    {
        public record Delta
        {
            /// <summary>
            /// Only Retain and Insert carry attribute dictionaries; Delete carries just a
            /// count-like index.
            /// </summary>
            public record Retain(uint Index, IReadOnlyDictionary<string, LoroValue> Attributes) : Delta;
            public record Insert(string Value, IReadOnlyDictionary<string, LoroValue> Attributes) : Delta;
            public record Delete(uint Index) : Delta;

            public record Unknown : Delta;
        }
    }

    public record Map(Map.Delta Diff) : LoroDiff
    {
        public record Delta(IReadOnlyDictionary<string, LoroValueOrContainer> Updated);
    }

    /// <summary>
    /// The counter change is a single double.
    /// </summary>
    public record Counter(double Diff) : LoroDiff;

    public record Unknown : LoroDiff;
}
