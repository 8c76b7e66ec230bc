namespace ProPresenter.DO.Playlists
{
    /// <summary>
    /// Marks the playlists of the audio bin.
    /// </summary>
    public interface IAudioPlaylist
    {
    }
}
