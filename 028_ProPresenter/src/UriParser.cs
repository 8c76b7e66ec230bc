/*
 * Reads a registration name and unlock code from a register URI path and returns whether the path
 * matched.
 */
using System;
using System.Text.RegularExpressions;

namespace ProPresenter
{
    public static class UriParser
    {
        /// <summary>
        /// Anchored at both ends, with a greedy first group. So "//main/register/a/b/c" gives name
        /// "a/b" and code "c", because the last slash splits the two parts.
        /// </summary>
        private static readonly Regex UnlockCodeRegex = new Regex(@"^\/\/main\/register\/(.+)\/(.+)$", RegexOptions.Compiled);

        public static bool TryParseUnlockCode(string parameters, out string registationName, out string unlockCode)
        {
            var m = UnlockCodeRegex.Match(parameters);
            if (m.Success)
            {
                // Only the name is unescaped and upper-cased, so "ab%20c" becomes "AB C". The code
                // is returned exactly as it appears in the path.
                registationName = Uri.UnescapeDataString(m.Groups[1].Value).ToUpperInvariant();
                unlockCode = m.Groups[2].Value;
            }
            else
            {
                registationName = null;
                unlockCode = null;
            }
            return m.Success;
        }
    }
}
