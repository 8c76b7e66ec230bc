using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Utility;

namespace Pro.Text
{
    /// <summary>
    /// Derives the per-range media ids used by media-filled text. When a media object fills more
    /// than one range the repeats must receive distinct but deterministic ids.
    /// </summary>
    public static class TextMediaFillIds {
        /// <summary>
        /// Namespace for the derived range media ids.
        /// </summary>
        static readonly Guid RangeMediaIdNamespace = new Guid("7a977f5f-5a91-40bc-bbff-58dd33d92a8d");

        /// <summary>
        /// Derives a version 5 id from the shared media id and the range start, with the salt appended
        /// to the name when it is not zero.
        /// </summary>
        public static Guid RangeMediaId(Guid sharedMediaId, Int32 rangeStart, Int32 salt = 0) {
            // The name combines the shared id in D format with the range start. The same inputs
            // always produce the same id.
            String name = $"{sharedMediaId:D}/range-fill/{rangeStart}";
            // Salt 0 leaves the salt out of the name. This keeps unsalted ids distinct from every
            // salted one.
            return Version5Guid.Create(RangeMediaIdNamespace, salt == 0 ? name : $"{name}/{salt}");
        }

        /// <summary>
        /// The highest salt checked when matching persisted ids. Runtime salting has no such limit.
        /// </summary>
        const Int32 MaxPersistedSalt = 8;

        /// <summary>
        /// Derives distinct ids for each range, visiting ranges by their start. The first range keeps its
        /// <paramref name="sharedMediaId"/>; a repeat takes a matching persisted id if one is free, otherwise
        /// the first salted id that is not yet used.
        /// </summary>
        public static IReadOnlyList<Guid> SeparateRepeats(IReadOnlyList<(Int32 RangeStart, Guid SharedMediaId)> ranges, IReadOnlyList<(Int32 RangeStart, Guid MediaId)> persisted = null) {
            // All shared ids start out as used, so a derived id can never collide with one of
            // them.
            var used = new HashSet<Guid>(ranges.Select(r => r.SharedMediaId));
            var runtimeIds = new HashSet<Guid>(used);
            var claimed = new HashSet<Guid>();
            var result = new Guid[ranges.Count];

            // Ranges are visited in order of start, so which range keeps the shared id does not
            // depend on input order. Ties keep input order, since OrderBy is stable.
            foreach (Int32 index in Enumerable.Range(0, ranges.Count).OrderBy(i => ranges[i].RangeStart)) {
                (Int32 rangeStart, Guid sharedMediaId) = ranges[index];

                // The first range seen for a shared id keeps that id unchanged.
                if (claimed.Add(sharedMediaId)) {
                    result[index] = sharedMediaId;
                    continue;
                }

                // Reusing a persisted derived id keeps repeated ranges stable across runs, even if
                // their starts change.
                if (TakePersistedId(sharedMediaId, persisted, runtimeIds, used) is Guid persistedId) {
                    result[index] = persistedId;
                    continue;
                }

                Int32 salt = 0;
                Guid candidate;
                // Salts are tried from 0 upwards until an id not yet used is found. Each id taken
                // is recorded in used.
                do {
                    candidate = RangeMediaId(sharedMediaId, rangeStart, salt++);
                } while (!used.Add(candidate));

                result[index] = candidate;
            }

            return result;
        }

        static Guid? TakePersistedId(Guid sharedMediaId, IReadOnlyList<(Int32 RangeStart, Guid MediaId)> persisted, HashSet<Guid> runtimeIds, HashSet<Guid> used) {
            if (persisted == null) {
                return null;
            }

            // Candidates are scanned by range start, and the first one that is free and derived
            // from this shared id is taken.
            foreach (var candidate in persisted.OrderBy(entry => entry.RangeStart)) {
                // Ids that are shared ids of the current ranges, or not derived from this shared id, are skipped.
                if (runtimeIds.Contains(candidate.MediaId) || !IsDerivedFrom(sharedMediaId, candidate)) {
                    continue;
                }

                // used.Add claims the id, so no later range can receive it.
                if (used.Add(candidate.MediaId)) {
                    return candidate.MediaId;
                }
            }

            return null;
        }

        /// <summary>
        /// True when the id of <paramref name="entry"/> equals an id derived from
        /// <paramref name="sharedMediaId"/> at its range start with a salt of at most <see cref="MaxPersistedSalt"/>.
        /// </summary>
        static Boolean IsDerivedFrom(Guid sharedMediaId, (Int32 RangeStart, Guid MediaId) entry) =>
            Enumerable.Range(0, MaxPersistedSalt + 1).Any(salt => RangeMediaId(sharedMediaId, entry.RangeStart, salt) == entry.MediaId);
    }
}
