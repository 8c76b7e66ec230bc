namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The states of a download: fetched, then unpacked into the playlists.
    /// </summary>
    public enum DownloadingStatusEnum
    {
        Downloading,
        Extracting
    }
}
