using System;
using System.IO;

namespace ProPresenter.Common
{
    /// <summary>
    /// File path checks.
    /// </summary>
    public static class RVFilePath
    {
        /// <summary>
        /// Whether the path ends in the extension (with its dot), ignoring case: "Song.PRO6"
        /// matches ".pro6". A null or empty path matches nothing.
        /// </summary>
        public static bool ExtensionMatches(this string path, string extension)
        {
            if (string.IsNullOrEmpty(path))
                return false;
            return string.Equals(Path.GetExtension(path), extension, StringComparison.OrdinalIgnoreCase);
        }
    }
}
