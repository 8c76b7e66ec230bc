using System;
using System.Collections;
using System.Collections.Generic;

namespace Pro.Common.Utility {
    // Orders strings the way people read numbers in them: "Song 2" before "Song 10". Case-insensitive.
    public class NaturalStringComparer : IComparer<string?>, IComparer {
        public int Compare(string? x, string? y) {
            if (x is null || y is null)
                return x is null ? (y is null ? 0 : -1) : 1;

            int i = 0, j = 0;
            while (i < x.Length && j < y.Length) {
                if (char.IsDigit(x[i]) && char.IsDigit(y[j])) {
                    int si = i, sj = j;
                    while (i < x.Length && char.IsDigit(x[i])) i++;
                    while (j < y.Length && char.IsDigit(y[j])) j++;
                    var a = x[si..i].TrimStart('0');
                    var b = y[sj..j].TrimStart('0');
                    var byNumber = a.Length != b.Length ? a.Length.CompareTo(b.Length) : string.CompareOrdinal(a, b);
                    if (byNumber != 0)
                        return byNumber;
                    continue;
                }

                var byChar = char.ToUpperInvariant(x[i]).CompareTo(char.ToUpperInvariant(y[j]));
                if (byChar != 0)
                    return byChar;
                i++;
                j++;
            }

            return (x.Length - i).CompareTo(y.Length - j);
        }

        int IComparer.Compare(object? x, object? y) => Compare(x?.ToString(), y?.ToString());
    }

    // Natural order of items by a string key (for sorting views).
    public class NaturalStringComparer<T> : IComparer<T>, IComparer {
        private readonly Func<T, string> _key;
        private readonly NaturalStringComparer _comparer = new();

        public NaturalStringComparer(Func<T, string> key) {
            _key = key;
        }

        public int Compare(T? x, T? y) => _comparer.Compare(_key(x!), _key(y!));

        int IComparer.Compare(object? x, object? y) => Compare((T?)x, (T?)y);
    }
}
