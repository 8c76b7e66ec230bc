using System;
using System.IO;
using System.Linq;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Tells media files apart by their extension.
    /// </summary>
    public static class RVFilterString
    {
        private static readonly string[] QuickTimeExtensions = { ".mov", ".qt", ".m4v", ".mp4" };

        /// <summary>A movie QuickTime opens.</summary>
        public static bool IsQTMovieFile(string path)
        {
            string extension = Path.GetExtension(path);
            return !string.IsNullOrEmpty(extension) && QuickTimeExtensions.Contains(extension, StringComparer.OrdinalIgnoreCase);
        }
    }
}
