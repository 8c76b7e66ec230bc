/*
 * Configures which files a collection storage observes and subscribes callbacks for file
 * additions, removals and moves. ObservationDetails is set through init properties, checked by
 * Validate and then turned into wildcard patterns for legacy files and for .proCloud files.
 */
using System;
using System.Text.RegularExpressions;

namespace Pro.Entity.Persistence;

public partial interface ICollectionStorage
{
    public partial class ObservationDetails
    {
        public string LegacyFileExtension { get; init; } = String.Empty;

        public required string ContainingFolder { get; init; }

        public String? FileName { get; init; }

        public bool AllowNesting { get; init; } = false;

        public required bool LoadInitialFilesFromLegacy { get; init; }

        /// <summary>
        /// Passes when the legacy extension is valid or FileName is set. For example, ".txt" with
        /// no FileName passes, while "txt" with no FileName throws.
        /// </summary>
        public void Validate()
        {
            bool legacyExtensionValid = IsValidLegacyFileExtension(LegacyFileExtension);
            bool fileFilterValid = !String.IsNullOrEmpty(FileName);

            if (!legacyExtensionValid && !fileFilterValid)
            {
                throw new InvalidOperationException("Either the LegacyFileExtension property must match the regex pattern " + ExtensionRegex() + " or the FileName property must be non empty");
            }
        }
        
        /// <summary>
        /// With no FileName the pattern is a wildcard plus the extension, so ".txt" gives "*.txt".
        /// FileName "x" gives "x.txt".
        /// </summary>
        public string GetLegacyFileMatchPatternByFileName()
        {
            if (String.IsNullOrEmpty(FileName))
            {
                return "*" + LegacyFileExtension;
            }
            
            return FileName + LegacyFileExtension;
        }
        
        /// <summary>
        /// FileName "x" gives "x-*.proCloud", which matches only cloud files whose names start with
        /// "x-". With no FileName, every .proCloud file matches.
        /// </summary>
        public string GetCloudFileMatchPatternByFileName()
        {
            if (String.IsNullOrEmpty(FileName))
            {
                return "*.proCloud";
            }
            
            return FileName + "-*.proCloud";
        }

        private static bool IsValidLegacyFileExtension(string extension)
        {
            return ExtensionRegex().IsMatch(extension);
        }

        /// <summary>
        /// Requires one leading dot and then at least one character that is not a dot, an asterisk
        /// or whitespace. So ".abc" matches, while ".a.b" and "abc" do not.
        /// </summary>
        [GeneratedRegex(@"^\.([^.*\s]+)$")]
        private static partial Regex ExtensionRegex();
    }

    IDisposable SubscribeForFiles(ObservationDetails details,
        Action<string, bool, Guid?> onAdd, Action<Guid> onRemove, Action<Guid, string> onMove);

    void HandleLocalLegacyFileCreated(string filePath);
}
