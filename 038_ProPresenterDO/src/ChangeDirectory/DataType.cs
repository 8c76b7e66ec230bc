using System;

namespace ProPresenter.DO.ChangeDirectory
{
    /// <summary>
    /// Type of data that needs its path changed
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Workspace
        /// </summary>
        Workspace,
        /// <summary>
        /// Timers
        /// </summary>
        Timers,
        /// <summary>
        /// Audio Playlist
        /// </summary>
        AudioPlaylist,
        /// <summary>
        /// Effects Preset
        /// </summary>
        EffectsPreset,
        /// <summary>
        /// Group Labels
        /// </summary>
        GroupLabels,
        /// <summary>
        /// Slide Labels
        /// </summary>
        SlideLabels,
        /// <summary>
        /// Themes
        /// </summary>
        Themes,
        /// <summary>
        /// RALVAVIA
        /// </summary>
        RALVAVIA,
        /// <summary>
        /// Props
        /// </summary>
        Props,
        /// <summary>
        /// Stage
        /// </summary>
        Stage,
        /// <summary>
        /// Messages
        /// </summary>
        Messages,
        /// <summary>
        /// Media Playlist
        /// </summary>
        MediaPlaylist,
        /// <summary>
        /// Library
        /// </summary>
        Library,
        /// <summary>
        /// Library Playlist
        /// </summary>
        LibraryPlaylist,
        /// <summary>
        /// Calendar
        /// </summary>
        Calendar,
        /// <summary>
        /// Macros
        /// </summary>
        Macros,
        /// <summary>
        /// Clear Groups
        /// </summary>
        ClearGroups,
        /// <summary>
        /// Key Mapping
        /// </summary>
        KeyMapping,
        /// <summary>
        /// Network Link
        /// </summary>
        NetworkLink,
        /// <summary>
        /// PlaylistTemplates
        /// </summary>
        PlaylistTemplates,
        /// <summary>
        /// TestPatterns
        /// </summary>
        TestPatterns
    }
}
