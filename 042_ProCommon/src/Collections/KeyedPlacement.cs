using System;
using System.Collections.Generic;
using System.Linq;

namespace Pro.Common.Collections {
    // Pure command-resolution helpers: they return which source slots a keyed move would
    // displace and where it must insert, without touching an observable collection. A caller
    // resolves these against the original occupants before applying any of the removals, so no
    // resolution query ever runs against a transiently hollowed collection.
    public static class KeyedPlacement {
        // The first slot whose key equals `key` under the default equality comparer, or -1 when
        // no slot holds it.
        public static int IndexOfKey<TItem, TKey>(this IReadOnlyList<TItem> items, TKey key, Func<TItem, TKey> keyOf) {
            for (int index = 0; index < items.Count; index++) {
                if (EqualityComparer<TKey>.Default.Equals(keyOf(items[index]), key))
                    return index;
            }

            return -1;
        }

        // Every slot holding `key`, first to last. A keyed collection may legitimately hold
        // several entries that compare equal, and the caller must get handed back each exact
        // slot the identity token was resolved from rather than having one stand in for them.
        public static List<int> IndicesOfKey<TItem, TKey>(this IReadOnlyList<TItem> items, TKey key, Func<TItem, TKey> keyOf) {
            return Enumerable.Range(0, items.Count)
                .Where(index => EqualityComparer<TKey>.Default.Equals(keyOf(items[index]), key))
                .ToList();
        }

        // Simulate each slot for `key` being moved in turn onto the slot just after whatever
        // precedes it, evaluating every query against a simulation of the moves already applied,
        // so several entries sharing a token naturally land in order instead of all collapsing
        // onto a single resolved slot. Returned in application order so the caller's own replay
        // reproduces the same net layout, as observable-collection moves.
        public static List<(int From, int To)> MovesOfKey<TItem, TKey>(this IReadOnlyList<TItem> items, TKey key, IReadOnlyList<TKey> precedingKeys, Func<TItem, TKey> keyOf) {
            int precedingIndex = -1;
            // Take the last preceding key that differs from `key` and is present in items; absent
            // keys fall through to earlier ones. If none is found this stays -1, which sends the
            // first entry to slot 0.
            for (int index = precedingKeys.Count - 1; index >= 0 && precedingIndex < 0; index--) {
                if (!EqualityComparer<TKey>.Default.Equals(precedingKeys[index], key))
                    precedingIndex = IndexOfKey(items, precedingKeys[index], keyOf);
            }

            // itemAtSlot[slot] is the source slot whose item currently sits there in the simulation.
            var itemAtSlot = Enumerable.Range(0, items.Count).ToList();
            var moves = new List<(int From, int To)>();

            foreach (int sourceIndex in IndicesOfKey(items, key, keyOf)) {
                int currentSlot = itemAtSlot.IndexOf(sourceIndex);
                int precedingCurrentSlot = precedingIndex < 0 ? -1 : itemAtSlot.IndexOf(precedingIndex);
                // Removing an entry that sits before its anchor shifts the anchor down one, so
                // inserting at the anchor's old slot lands just after it.
                int insertSlot = currentSlot < precedingCurrentSlot ? precedingCurrentSlot : precedingCurrentSlot + 1;

                if (currentSlot != insertSlot) {
                    itemAtSlot.RemoveAt(currentSlot);
                    itemAtSlot.Insert(insertSlot, sourceIndex);
                    moves.Add((currentSlot, insertSlot));
                }

                // Chain each later entry after this one. Keys [A,B,K,C,K] with preceding [A] give
                // moves (2,1) then (4,2), ending as [A,K,K,B,C].
                precedingIndex = sourceIndex;
            }

            return moves;
        }

        // The slot a just-placed item now occupies should sit at, simulated against the original
        // layout with the item itself set aside: the spot just past whichever present entry
        // precedes it, else the start.
        public static int IndexAfter<TItem, TKey>(this IReadOnlyList<TItem> items, int placedIndex, IReadOnlyList<TKey> precedingKeys, Func<TItem, TKey> keyOf) {
            // Positions are counted with the placed item removed, so the result is a move target.
            // For example, keys [X,A,B] with placedIndex 0 and preceding [A] give 1.
            var remaining = items
                .Select((item, index) => (Item: item, Index: index))
                .Where(entry => entry.Index != placedIndex)
                .Select(entry => keyOf(entry.Item))
                .ToList();

            // The last preceding key still present wins. If none is present, the item goes to the
            // start.
            for (int index = precedingKeys.Count - 1; index >= 0; index--) {
                int precedingIndex = remaining.IndexOf(precedingKeys[index]);
                if (precedingIndex >= 0)
                    return precedingIndex + 1;
            }

            return 0;
        }
    }
}
