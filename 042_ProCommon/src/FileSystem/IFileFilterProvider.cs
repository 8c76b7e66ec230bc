using System.Collections.Generic;

namespace Pro.Common.FileSystem {
    // Dialog filters and import checks for the media types this installation can play.
    public interface IFileFilterProvider {
        string VisualFilter { get; }
        string VisualOnlyFilter { get; }
        string AudioFilter { get; }
        string AudioOnlyFilter { get; }
        string MediaFileFilter { get; }
        string ImportableFileFilter { get; }

        bool IsImportableMediaFile(string path);

        bool IsImportableVisualMediaFile(string path);

        // A filter of `extensions`, less `excluded`, optionally followed by "All Files".
        string CustomizeFilextension(IEnumerable<string> extensions, bool includeAllFiles, params string[] excluded);
    }
}
