using System;
using System.IO;

namespace Pro.Common.FileSystem {
    public static class PathExtensions {
        private const string ExtendedPrefix = @"\\?\";
        private const string ExtendedUncPrefix = @"\\?\UNC\";

        // "\\?\C:\x" becomes "C:\x" and "\\?\UNC\server\share" becomes "\\server\share".
        public static string RemoveExtendedPathPrefix(this string? path) {
            if (string.IsNullOrEmpty(path))
                return path ?? string.Empty;
            if (path.StartsWith(ExtendedUncPrefix, StringComparison.OrdinalIgnoreCase))
                return @"\\" + path[ExtendedUncPrefix.Length..];
            return path.StartsWith(ExtendedPrefix, StringComparison.Ordinal) ? path[ExtendedPrefix.Length..] : path;
        }

        // Both paths name the same place (full paths compared case-insensitively, trailing separators ignored).
        public static bool IsPathEqual(this string? a, string? b) {
            if (string.IsNullOrEmpty(a) || string.IsNullOrEmpty(b))
                return string.IsNullOrEmpty(a) && string.IsNullOrEmpty(b);
            return TryNormalizePath(a, out var x, false) && TryNormalizePath(b, out var y, false)
                ? string.Equals(x, y, StringComparison.OrdinalIgnoreCase)
                : string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        // The path is the parent folder itself or lies below it (compared as IsPathEqual does).
        public static bool IsSubPath(this string? path, string? parent) {
            for (var current = path; !string.IsNullOrEmpty(current); current = Path.GetDirectoryName(current)) {
                if (IsPathEqual(current, parent))
                    return true;
            }

            return false;
        }

        // A network path: "\\server\share\..." (after any extended prefix is removed).
        // "D:\" becomes "D:"; separators at the end of the path are dropped.
        public static string TrimTrailingSlashes(this string path) => path.TrimEnd('\\', '/');

        public static bool IsUNC(this string? path) => path?.StartsWith(@"\\", StringComparison.Ordinal) == true;

        // As TryNormalizePath, but a directory's path ends with a separator; throws for a malformed
        // path. An empty path (a folder this system does not have) stays empty.
        public static string NormalizePath(this string path, bool isDirectory = false) {
            if (string.IsNullOrEmpty(path))
                return path;
            if (!TryNormalizePath(path, out var normalized, mustExist: false))
                throw new ArgumentException($"Cannot normalize path '{path}'.", nameof(path));
            return isDirectory && !Path.EndsInDirectorySeparator(normalized) ? normalized + Path.DirectorySeparatorChar : normalized;
        }

        // The full path without extended prefix or trailing separator; false for a malformed path.
        public static bool TryNormalizePath(this string path, out string normalized, bool mustExist) {
            normalized = path;
            try {
                var full = Path.GetFullPath(RemoveExtendedPathPrefix(path));
                var root = Path.GetPathRoot(full) ?? string.Empty;
                normalized = full.Length > root.Length ? full.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) : full;
                return !mustExist || File.Exists(normalized) || Directory.Exists(normalized);
            }
            catch (Exception ex) when (ex is ArgumentException or NotSupportedException or PathTooLongException) {
                return false;
            }
        }

        // The name of the folder holding the file: "C:\Lib\Song.pro" gives "Lib".
        public static string? GetDirectoryNameWithoutPath(this string? path) {
            var directory = Path.GetDirectoryName(path);
            return directory is null ? null : Path.GetFileName(directory);
        }
    }
}
