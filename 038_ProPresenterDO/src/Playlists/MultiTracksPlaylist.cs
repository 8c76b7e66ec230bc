using Pro.Common.Logging;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// A playlist of a MultiTracks setlist. The library keeps its cue source, filter and undo stack when one
/// becomes the active playlist; nothing in this tree creates one yet.
/// </summary>
public class MultiTracksPlaylist : GeneralPlaylist
{
	public MultiTracksPlaylist(ILogger logger, IProPresenterCueFactory cueFactory) : base(logger, cueFactory)
	{
	}
}
