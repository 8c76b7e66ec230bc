/*
 * Gives every text range its own fill media id when several ranges share one. Ranges are visited
 * by start position. The first use of an id keeps it. A later repeat takes an unclaimed persisted
 * id derived from the same shared id, or else gets a new version-5 name-based GUID built from the
 * shared id, the range start and a salt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Utility;

namespace Pro.Text;

public static class TextMediaFillIds
{
    static readonly Guid RangeMediaIdNamespace = new("7a977f5f-5a91-40bc-bbff-58dd33d92a8d");
    /// <summary>
    /// Persisted ids are recognised only if they were derived with a salt from 0 to this value.
    /// </summary>
    const int MaxPersistedSalt = 8;

    public static Guid RangeMediaId(Guid sharedMediaId, int rangeStart, int salt = 0)
    {
        string payload = $"{sharedMediaId:D}/range-fill/{rangeStart}";
        // Salt 0 adds no suffix, so start 12 gives "<id>/range-fill/12", while salt 3 gives
        // "<id>/range-fill/12/3".
        return Version5Guid.Create(RangeMediaIdNamespace, salt == 0 ? payload : $"{payload}/{salt}");
    }

    public static IReadOnlyList<Guid> SeparateRepeats(
        IReadOnlyList<(int Start, Guid FillId)> ranges,
        IReadOnlyList<(int Start, Guid FillId)> persisted = null)
    {
        HashSet<Guid> runtimeIds = new(ranges.Select(range => range.FillId));
        // Seeded with every runtime id, so a derived or persisted id never repeats one already
        // present in ranges. TakePersistedId receives this set as its used set, so each persisted
        // id is claimed at most once.
        HashSet<Guid> existing = new(runtimeIds);
        HashSet<Guid> used = [];
        Guid[] result = new Guid[ranges.Count];

        foreach (int index in Enumerable.Range(0, ranges.Count).OrderBy(index => ranges[index].Start))
        {
            var (start, fillId) = ranges[index];
            if (used.Add(fillId))
            {
                result[index] = fillId;

                continue;
            }

            Guid? persistedId = TakePersistedId(fillId, persisted, runtimeIds, existing);
            if (persistedId is { } matched)
            {
                result[index] = matched;

                continue;
            }

            int salt = 0;
            Guid derived;
            // The salt rises until the derived GUID is new, e.g. if salt 0 collides, salt 1 is
            // tried.
            do
            {
                derived = RangeMediaId(fillId, start, salt++);
            }
            while (!existing.Add(derived));
            result[index] = derived;
        }

        return result;
    }

    static Guid? TakePersistedId(
        Guid sharedMediaId,
        IReadOnlyList<(int Start, Guid FillId)> persisted,
        HashSet<Guid> runtimeIds,
        HashSet<Guid> used)
    {
        if (persisted is null)
        {
            return null;
        }

        foreach (var entry in persisted.OrderBy(entry => entry.Start))
        {
            // An entry is taken only if it is not a current runtime id, matches this shared id and
            // its own start for some salt, and has not been claimed yet.
            if (!runtimeIds.Contains(entry.FillId) &&
                IsDerivedFrom(sharedMediaId, entry) &&
                used.Add(entry.FillId))
            {
                return entry.FillId;
            }
        }

        return null;
    }

    static bool IsDerivedFrom(Guid sharedMediaId, (int Start, Guid FillId) entry)
    {
        return Enumerable.Range(0, MaxPersistedSalt + 1)
            .Any(salt => RangeMediaId(sharedMediaId, entry.Start, salt) == entry.FillId);
    }
}
