namespace ProPresenter.DO.Actions
{
	/// <summary>
	/// Creates one validator for each playlist action.
	/// </summary>
	public interface IPlaylistActionValidatorFactory
	{
		IPlaylistActionValidator Create(PlaylistAction playlistAction);
	}
}
