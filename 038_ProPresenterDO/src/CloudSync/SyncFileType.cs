using System.ComponentModel;

namespace ProPresenter.DO.CloudSync
{
    // Represents the various file types which can be 'synced' with the cloud -- these values correspond to columns
    // in the cloud sync settings UI, not to a method of determining which media to sync (see 'SyncFileTypes' for that)
    public enum SyncFileType
    {
        /// <summary>
        /// The Description strings serve as the column labels.
        /// </summary>
        [Description("Library Documents")]
        LibraryDocuments,
        [Description("Library Playlists")]
        LibraryPlaylists,
        [Description("Video & Image Files/Playlists")]
        VideoImageFiles,
        [Description("Audio Files/Playlists")]
        AudioFiles,
        [Description("Templates")]
        Templates,
        [Description("Support Files")]
        SupportFiles
    }

    // Represents the various ways that media may actually be represented in the cloud sync database
    public enum SyncFileTypes
    {
        /// <summary>
        /// Unknown is explicitly 0, so default or unset values map to it and the rest follow in
        /// order from 1.
        /// </summary>
        Unknown = 0,
        Presentation,
        LibraryPlaylist,
        MediaPlaylist,
        AudioPlaylist,
        Data,
        Template,
        AltTemplate,
        Media,
        Audio
    }
}
