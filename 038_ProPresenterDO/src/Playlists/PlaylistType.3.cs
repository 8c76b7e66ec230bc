/*
 * Names the playlist kinds and says which of them allow going to a next item.
 */
namespace ProPresenter.DO.Playlists;

public enum PlaylistType
{
	Custom,
	Smart,
	Device,
	Audio,
	Announcements,
	Presentations,
	Cues,
	Media,
	Messages,
	Search,
	Clips,
	Macros,
	Download
}

public static class PlaylistTypeExtensions
{
	/// <summary>
	/// True only for Custom, Smart and Download; every other kind yields false.
	/// </summary>
	public static bool CanGotoNext(this PlaylistType type)
	{
		return type switch
		{
			PlaylistType.Custom or PlaylistType.Smart or PlaylistType.Download => true,
			_ => false
		};
	}
}
