/*
 * Classifies a path by its last extension, compared against fixed lists with case ignored.
 * Composite tests such as media or visual media are built by combining the single-type tests.
 * Every test goes through Has, so null, empty and extension-less paths return false throughout.
 */
using System;
using System.IO;
using System.Linq;

namespace Pro.Common.FileSystem {
    // File-type tests on a file name or path, by extension (case-insensitive).
    public static class FilenameExtensions {
        /// <summary>
        /// Entries include the leading dot because Path.GetExtension returns it with the dot.
        /// </summary>
        public static readonly string[] ImageExtensions = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".tif", ".tiff", ".webp", ".heic", ".ico", ".svg" };
        public static readonly string[] VideoExtensions = { ".mp4", ".m4v", ".mov", ".avi", ".wmv", ".mkv", ".mpg", ".mpeg", ".webm", ".mts", ".m2ts", ".flv", ".3gp" };
        public static readonly string[] AudioExtensions = { ".mp3", ".wav", ".m4a", ".aac", ".wma", ".aif", ".aiff", ".flac", ".ogg" };

        public static bool IsImageFile(this string? path) => Has(path, ImageExtensions);
        public static bool IsVideoFile(this string? path) => Has(path, VideoExtensions);
        public static bool IsAudioFile(this string? path) => Has(path, AudioExtensions);
        /// <summary>
        /// Images and videos only; audio is added in IsMediaFile.
        /// </summary>
        public static bool IsVisualMediaFile(this string? path) => IsImageFile(path) || IsVideoFile(path);
        public static bool IsMediaFile(this string? path) => IsVisualMediaFile(path) || IsAudioFile(path);
        public static bool IsPDFFile(this string? path) => Has(path, ".pdf");

        /// <summary>
        /// Both test ".pro", so the two names are aliases. The same holds for the bundle and
        /// playlist pairs below.
        /// </summary>
        public static bool IsProPresentationFile(this string? path) => Has(path, ".pro");
        public static bool IsProDocumentFile(this string? path) => Has(path, ".pro");
        public static bool IsProBundleFile(this string? path) => Has(path, ".proBundle");
        public static bool IsDocumentBundleFile(this string? path) => Has(path, ".proBundle");
        public static bool IsProPlaylistFile(this string? path) => Has(path, ".proPlaylist");
        public static bool IsPlaylistBundleFile(this string? path) => Has(path, ".proPlaylist");
        public static bool IsProThemeFile(this string? path) => Has(path, ".proTheme");
        /// <summary>
        /// Matches current and older bundle and playlist extensions, but not the plain ".pro"
        /// document extension.
        /// </summary>
        public static bool IsBundleFile(this string? path) => Has(path, ".proBundle", ".proPlaylist", ".pro6x", ".pro6plx", ".pro5x", ".pro5plx");

        public static bool IsPro6DocumentFile(this string? path) => Has(path, ".pro6");
        public static bool IsPro6DataFile(this string? path) => Has(path, ".pro6data");
        public static bool IsPro6PlaylistFile(this string? path) => Has(path, ".pro6pl");
        public static bool IsPro6TemplateFile(this string? path) => Has(path, ".pro6template");
        public static bool IsPro6TemplateBundleFile(this string? path) => Has(path, ".pro6templatex");
        public static bool IsPro5DocumentFile(this string? path) => Has(path, ".pro5");
        public static bool IsPro5PlaylistFile(this string? path) => Has(path, ".pro5pl");
        public static bool IsPro5TemplateFile(this string? path) => Has(path, ".pro5template");
        public static bool IsPro5TemplateBundleFile(this string? path) => Has(path, ".pro5templatex");
        public static bool IsPro4DocumentFile(this string? path) => Has(path, ".pro4");
        public static bool IsPro4PlaylistFile(this string? path) => Has(path, ".pro4pl");
        public static bool IsPro4TemplateFile(this string? path) => Has(path, ".pro4template");
        public static bool IsPro4TemplateBundleFile(this string? path) => Has(path, ".pro4templatex");

        public static bool IsPowerPointFile(this string? path) => Has(path, ".ppt", ".pptx", ".pps", ".ppsx");
        public static bool IsOpenXmlPowerPointFile(this string? path) => Has(path, ".pptx", ".ppsx");
        public static bool IsTextFile(this string? path) => Has(path, ".txt");
        public static bool IsRTFFile(this string? path) => Has(path, ".rtf");
        public static bool IsWordXMLFile(this string? path) => Has(path, ".docx");
        public static bool IsZipFile(this string? path) => Has(path, ".zip");
        /// <summary>
        /// Any ".json" file counts, whatever it contains. IsImportableVisualMediaFile includes
        /// these only when includeLottie is true.
        /// </summary>
        public static bool IsLottieFile(this string? path) => Has(path, ".json", ".lottie");
        public static bool IsImportableVisualMediaFile(this string? path, bool includeLottie = false) => IsVisualMediaFile(path) || (includeLottie && IsLottieFile(path));
        /// <summary>
        /// A chord chart is any PDF or image by extension.
        /// </summary>
        public static bool IsChordChartFile(this string? path) => IsPDFFile(path) || IsImageFile(path);
        /// <summary>
        /// Matching is by Path.GetExtension, so passing an empty extension matches paths that have
        /// no extension.
        /// </summary>
        public static bool HasExtension(this string? path, string extension) => Has(path, extension);

        /// <summary>
        /// Only the last extension counts, so "a.pro.bak" is not ".pro". A path with no dot or
        /// ending in a dot yields an empty extension, which none of the lists contain.
        /// </summary>
        private static bool Has(string? path, params string[] extensions) {
            if (string.IsNullOrEmpty(path))
                return false;
            var extension = Path.GetExtension(path);
            // Ordinal and case-insensitive, so "PHOTO.JPG" is an image.
            return extensions.Any(e => string.Equals(e, extension, StringComparison.OrdinalIgnoreCase));
        }
    }
}
