using System;
using System.Collections.Generic;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Compares names with the invariant culture's rules, whatever the user's culture.
    /// </summary>
    public class InvariantCultureStringComparer : IEqualityComparer<string>
    {
        public bool Equals(string x, string y)
        {
            return StringComparer.InvariantCulture.Equals(x, y);
        }

        public int GetHashCode(string obj)
        {
            return obj == null ? 0 : StringComparer.InvariantCulture.GetHashCode(obj);
        }
    }
}
