namespace ProPresenter.DO.Import.Requests
{
    /// <summary>
    /// The location where an import result should be placed.
    /// </summary>
    public enum PlaylistLocation
    {
        /// <summary>
        /// Library is the zero default when no location is set.
        /// </summary>
        Library,
        MediaBin,
        AudioBin,
        Layers,
        Playlist,
    }
}
