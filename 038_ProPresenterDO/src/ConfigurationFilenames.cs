/*
 * Sorts file paths into library, configuration, theme and playlist kinds by matching the file's
 * base name against fixed name constants. Each public extension method passes its own group of
 * names to one shared private matcher, which strips the directory and the last extension and then
 * looks for an exact match.
 */
using System.Linq;

namespace ProPresenter.DO
{
    public static class ConfigurationFilenames
    {
        public const string LibraryData = "LibraryData";
        public const string Timers = "Timers";
        public const string Calendar = "Calendar";
        public const string Messages = "Messages";
        public const string Workspace = "Workspace";
        public const string CommunicationDevices = "CommunicationDevices";
        public const string RALVAVIA = "RALVAVIA";
        public const string Props = "Props";
        public const string Stage = "Stage";
        public const string Theme = "Theme";
        /// <summary>
        /// The stored values differ from the field names, so "Library.x" is a playlist file, while
        /// only "LibraryData.x" is a library file.
        /// </summary>
        public const string LibraryPlaylist = "Library";
        public const string MediaPlaylist = "Media";
        public const string AudioPlaylist = "Audio";
        public const string Groups = "Groups";
        public const string Labels = "Labels";
        public const string Macros = "Macros";
        public const string ClearGroups = "ClearGroups";
        public const string KeyMappings = "KeyMappings";
        public const string PlaylistTemplates = "PlaylistTemplates";

        public static bool IsLibraryFile(this string filename)
        {
            return IsFileSupported(filename, LibraryData);
        }

        /// <summary>
        /// Theme and playlist names are left out of this group, so no base name here counts under a
        /// second kind.
        /// </summary>
        public static bool IsConfigurationFile(this string filename)
        {
            return IsFileSupported(filename, Timers, Calendar, Messages, Workspace, CommunicationDevices, RALVAVIA, Props, Stage, Groups, Labels, Macros, ClearGroups, KeyMappings);
        }

        public static bool IsThemeFile(this string filename)
        {
            return IsFileSupported(filename, Theme);
        }

        public static bool IsPlaylistFile(this string filename)
        {
            return IsFileSupported(filename, LibraryPlaylist, MediaPlaylist, AudioPlaylist, PlaylistTemplates);
        }

        private static bool IsFileSupported(string filename, params string[] targetnames)
        {
            try
            {
                // Only the last extension is removed: "Timers.old.xml" gives "Timers.old", which
                // matches nothing.
                string name = System.IO.Path.GetFileNameWithoutExtension(filename);
                // String equality is ordinal and case-sensitive, so "timers.xml" is not a
                // configuration file.
                return targetnames.Any(n => name == n);
            }
            catch
            {
                // Any exception while parsing the path is reported as an unsupported file.
                return false;
            }
        }
    }
}
