namespace CloudSyncApp.Enum
{
    /// <summary>
    /// The file type sent with a media or playlist upload (the RVFileType parameter); the values
    /// are those of CloudFileType for the same kinds of file.
    /// </summary>
    internal enum MediaFileType
    {
        RVMediaFileTypePlaylist = 2,
        RVMediaFileTypeImage = 8,
        RVMediaFileTypeAudio = 9,
    }
}
