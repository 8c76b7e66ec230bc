/*
 * Compares transition presets by ID alone, so distinct instances with the same ID are equal and
 * hash alike; null equals only null, and a null hashes to 0.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Pro.Entity;

namespace Pro.DO.Transitions.Favorite
{
    internal class TransitionPresetComparer : IEqualityComparer<TransitionPreset>
    {
        public bool Equals(TransitionPreset? x, TransitionPreset? y)
        {
            if (ReferenceEquals(x, y))
                return true;
            if (x is null)
                return y is null;
            if (y is null)
                return false;
            return x.ID == y.ID;
        }

        public int GetHashCode([DisallowNull] TransitionPreset obj)
        {
            if (obj is null)
                return 0;
            return obj.ID.GetHashCode();
        }
    }
}
