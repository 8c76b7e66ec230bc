/*
 * Composes file-dialog filter strings from a label and an extension list with Build. Common
 * filters are held as static fields; the sticker and relink variants are built per call.
 */
using System.Collections.Generic;
using System.Linq;

namespace Pro.Common.FileSystem {
    // Open/save dialog filter strings ("Label|*.a;*.b"). The "Only" forms lack the "All Files" entry.
    public static class FileFilters {
        private const string AllFiles = "|All Files|*.*";

        public static readonly string ImageOnlyFilter = Build("Images", FilenameExtensions.ImageExtensions);
        /// <summary>
        /// Static initializers run in textual order, so each "Only" field must stay above the field
        /// that appends to it.
        /// </summary>
        public static readonly string ImageFilter = ImageOnlyFilter + AllFiles;
        public static readonly string AudioOnlyFilter = Build("Audio", FilenameExtensions.AudioExtensions);
        public static readonly string AudioFilter = AudioOnlyFilter + AllFiles;
        public static readonly string VisualOnlyFilter = Build("Images and Videos", FilenameExtensions.ImageExtensions.Concat(FilenameExtensions.VideoExtensions));
        public static readonly string TextFilter = Build("Text", new[] { ".txt" });
        public static readonly string AllTextFilter = Build("Text Documents", new[] { ".txt", ".rtf", ".doc", ".docx" }) + AllFiles;
        public static readonly string ChordChartFileFilter = Build("Chord Charts", new[] { ".chordpro", ".cho", ".pdf" });
        public static readonly string ProPlaylistFilter = Build("Playlists", new[] { ".proPlaylist" });
        public static readonly string ProPresentationBundleFilter = Build("Presentation Bundles", new[] { ".proBundle" });

        // Images and videos; animated stickers (.webp) only when they are enabled.
        public static string VisualFilter(bool stickersEnabled) =>
            Build("Images and Videos", FilenameExtensions.ImageExtensions.Concat(FilenameExtensions.VideoExtensions).Where(e => stickersEnabled || e != ".webp")) + AllFiles;

        // For finding a moved video: its own file name first, then any video.
        public static string RelinkVideoOnlyFilter(string? filename) =>
            (string.IsNullOrEmpty(filename) ? string.Empty : $"{filename}|{filename}|") + Build("Videos", FilenameExtensions.VideoExtensions);

        /// <summary>
        /// For "clip.mp4", the relink filter starts "clip.mp4|clip.mp4|Videos|", using the name as
        /// both label and pattern. A null or empty name leaves only the Videos entry, and this
        /// overload then appends All Files.
        /// </summary>
        public static string RelinkVideoFilter(string? filename) => RelinkVideoOnlyFilter(filename) + AllFiles;

        /// <summary>
        /// Prefixes each extension with '*' and joins them with ';'. ("X", [".a", ".b"]) gives
        /// "X|*.a;*.b", and an empty list gives "X|".
        /// </summary>
        public static string Build(string label, IEnumerable<string> extensions) =>
            $"{label}|{string.Join(";", extensions.Select(e => "*" + e))}";
    }
}
