/*
 * Validate runs its checks in a fixed order and returns the first failure. The order is blank
 * name, bad characters, reserved name, trailing dot or space, then (with a directory) folder
 * missing, path too long, already exists. The out lists explain the first two name failures:
 * invalidCharacters is always filled, and reservedNames is filled only if the name passes the
 * character check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Pro.Common.IO {
    // Checks a name for a new file or folder against the Windows naming rules, and (when a
    // directory is given) against what already exists there.
    public static class IOValidation {
        public const int MaxPathLength = 259;

        private static readonly char[] InvalidCharacters = { '<', '>', ':', '"', '/', '\\', '|', '?', '*' };

        private static readonly string[] ReservedNames = new[] { "CON", "PRN", "AUX", "NUL" }
            .Concat(Enumerable.Range(1, 9).SelectMany(i => new[] { $"COM{i}", $"LPT{i}" }))
            .ToArray();

        public static IOValidationError Validate(string directory, string name, string fileExtension, out List<string> reservedNames, out List<char> invalidCharacters) {
            reservedNames = new List<string>();
            // Filled before the blank check, listing each bad character once, so callers can show
            // them.
            invalidCharacters = name.Where(c => InvalidCharacters.Contains(c) || char.IsControl(c)).Distinct().ToList();

            if (string.IsNullOrWhiteSpace(name))
                return IOValidationError.Blank;
            if (invalidCharacters.Count > 0)
                return IOValidationError.InvalidCharacters;

            // Only the text before the first dot counts, trimmed and with case ignored. So
            // "con.txt" and "Nul .log" are reserved, but "console" is not.
            var stem = name.Split('.')[0].Trim();
            reservedNames = ReservedNames.Where(r => string.Equals(r, stem, StringComparison.OrdinalIgnoreCase)).ToList();
            if (reservedNames.Count > 0)
                return IOValidationError.ReservedWord;
            if (name.EndsWith('.') || name.EndsWith(' '))
                return IOValidationError.InvalidTrailing;
            // With no directory, only the name itself is checked.
            if (string.IsNullOrEmpty(directory))
                return IOValidationError.None;
            if (!Directory.Exists(directory))
                return IOValidationError.DirectoryMissing;

            // The length check covers directory, name and extension together.
            var path = Path.Combine(directory, name + fileExtension);
            if (path.Length > MaxPathLength)
                return IOValidationError.LongPath;
            return File.Exists(path) || Directory.Exists(path) ? IOValidationError.AlreadyExists : IOValidationError.None;
        }
    }
}
