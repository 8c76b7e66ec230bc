namespace ProPresenter.DO.Playlists
{
	/// <summary>
	/// Custom, Group, PCO and Smart match the playlist kinds described on IPlaylist.
	/// </summary>
	public enum PlaylistType
	{
		Custom,
		Group,
		PCO,
		Smart,
		Download,
		LiveVideo
	}
}
