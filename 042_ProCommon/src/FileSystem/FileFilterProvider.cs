/*
 * Instance front for FileFilters that adds combined media and importable-file filters, each ending
 * in an "All Files" entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pro.Common.FileSystem {
    public sealed class FileFilterProvider : IFileFilterProvider {
        /// <summary>
        /// Always includes the .webp sticker extension.
        /// </summary>
        public string VisualFilter => FileFilters.VisualFilter(true);
        public string VisualOnlyFilter => FileFilters.VisualOnlyFilter;
        public string AudioFilter => FileFilters.AudioFilter;
        public string AudioOnlyFilter => FileFilters.AudioOnlyFilter;

        public string MediaFileFilter =>
            FileFilters.Build("Media", FilenameExtensions.ImageExtensions.Concat(FilenameExtensions.VideoExtensions).Concat(FilenameExtensions.AudioExtensions)) + "|All Files|*.*";

        /// <summary>
        /// Adds the fixed list below to every image, video and audio extension.
        /// </summary>
        public string ImportableFileFilter =>
            FileFilters.Build("Importable Files", FilenameExtensions.ImageExtensions.Concat(FilenameExtensions.VideoExtensions).Concat(FilenameExtensions.AudioExtensions)
                .Concat(new[] { ".pro", ".proBundle", ".proPlaylist", ".proTheme", ".pdf", ".txt", ".rtf", ".docx", ".ppt", ".pptx", ".zip", ".pro6" })) + "|All Files|*.*";

        public bool IsImportableMediaFile(string path) => path.IsMediaFile();

        public bool IsImportableVisualMediaFile(string path) => path.IsVisualMediaFile();

        public string CustomizeFilextension(IEnumerable<string> extensions, bool includeAllFiles, params string[] excluded) {
            // An excluded entry matches with or without a leading '*', ignoring case. Both "*.MP3"
            // and ".mp3" drop ".mp3".
            var kept = extensions.Where(e => !excluded.Any(x => x.TrimStart('*').Equals(e, StringComparison.OrdinalIgnoreCase)));
            // The label is always "Files", and includeAllFiles appends the "All Files" entry.
            return FileFilters.Build("Files", kept) + (includeAllFiles ? "|All Files|*.*" : string.Empty);
        }
    }
}
