/*
 * Kinds of playlist container, from Root (0) through Tag (10); an unset field reads as Root.
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVPlaylistType
	{
		Root,
		Library,
		Folder,
		Playlist,
		SmartPlaylist,
		PurchasedPlaylist,
		BackgroundLibrary,
		PresentationLibrary,
		PCOPlan,
		CommModulePlaylist,
		Tag
	}
}
