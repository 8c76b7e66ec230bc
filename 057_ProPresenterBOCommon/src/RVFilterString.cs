/*
 * Classifies paths as picture, movie, audio, PDF or QuickTime files by comparing the extension
 * Path.GetExtension returns against fixed lists, ignoring case. The same lists are also turned
 * into open-file-dialog patterns and filter strings. Adding an extension to a list therefore makes
 * it both recognised and offered in the dialog.
 */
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
        /// <summary>
        /// A subset of the movie list, read only by IsQTMovieFile; each entry keeps its leading dot
        /// because Path.GetExtension returns the dot too.
        /// </summary>
        private static readonly string[] QuickTimeExtensions = { ".mov", ".qt", ".m4v", ".mp4" };
        private static readonly string[] PictureExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" };
        private static readonly string[] MovieExtensions = { ".mov", ".qt", ".m4v", ".mp4", ".avi", ".wmv", ".mpg", ".mpeg", ".flv", ".mkv" };
        private static readonly string[] AudioExtensions = { ".mp3", ".wav", ".wma", ".m4a", ".aac", ".aif", ".aiff" };

        /// <summary>The extensions as file-dialog patterns ("*.jpg;*.jpeg;...").</summary>
        public static string PictureFileExtensions { get { return Patterns(PictureExtensions); } }

        public static string VideoFileExtensions { get { return Patterns(MovieExtensions); } }

        public static string AudioFileExtensions { get { return Patterns(AudioExtensions); } }

        private static string Patterns(string[] extensions)
        {
            // Prefixes each entry with a star and joins them with semicolons, so { ".mov", ".qt" }
            // gives "*.mov;*.qt".
            return string.Join(";", System.Array.ConvertAll(extensions, extension => "*" + extension));
        }

        public static bool IsPictureFile(string path) { return HasExtension(path, PictureExtensions); }

        public static bool IsMovieFile(string path) { return HasExtension(path, MovieExtensions); }

        public static bool IsAudioFile(string path) { return HasExtension(path, AudioExtensions); }

        public static bool IsPDFFile(string path) { return HasExtension(path, new[] { ".pdf" }); }

        /// <summary>A picture or a movie (what a background or a media cue shows).</summary>
        public static bool IsMediaFile(string path) { return IsPictureFile(path) || IsMovieFile(path); }

        /// <summary>The file dialog filter ("name|*.a;*.b") for a filter type; other types show all files.</summary>
        public static string GetDialogFilter(RVFilterType filterType)
        {
            // Images, Video, Audio, PDF and TextFiles each get one list, and Media and VideoImage
            // share the combined picture and movie list. Any other value falls through to the
            // catch-all pattern.
            switch (filterType)
            {
                case RVFilterType.Images: return DialogFilter("Images", PictureExtensions);
                case RVFilterType.Video: return DialogFilter("Video", MovieExtensions);
                case RVFilterType.Audio: return DialogFilter("Audio", AudioExtensions);
                case RVFilterType.Media:
                // Pictures come first, then movies, each in list order; duplicates are dropped
                // ignoring case, so an extension in both lists is offered once.
                case RVFilterType.VideoImage: return DialogFilter("Media", PictureExtensions.Concat(MovieExtensions).Distinct(StringComparer.OrdinalIgnoreCase).ToArray());
                case RVFilterType.PDF: return DialogFilter("PDF", new[] { ".pdf" });
                case RVFilterType.TextFiles: return DialogFilter("Text Files", new[] { ".txt" });
                default: return "All Files|*.*";
            }
        }

        private static string DialogFilter(string name, string[] extensions)
        {
            string patterns = string.Join(";", extensions.Select(extension => "*" + extension));
            // The display text before the bar repeats the patterns, e.g. ("PDF", { ".pdf" }) gives
            // "PDF (*.pdf)|*.pdf".
            return name + " (" + patterns + ")|" + patterns;
        }

        private static bool HasExtension(string path, string[] extensions)
        {
            string extension = Path.GetExtension(path);
            // A path with no extension, or a null path, yields an empty or null extension and so
            // false. Otherwise "Clip.MP4" gives ".MP4", which matches ".mp4" because the
            // comparison ignores case.
            return !string.IsNullOrEmpty(extension) && extensions.Contains(extension, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>A movie QuickTime opens.</summary>
        public static bool IsQTMovieFile(string path)
        {
            string extension = Path.GetExtension(path);
            return !string.IsNullOrEmpty(extension) && QuickTimeExtensions.Contains(extension, StringComparer.OrdinalIgnoreCase);
        }
    }
}
