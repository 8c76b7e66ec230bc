/*
 * Encodes playlists of any ProPresenterCue subtype into a single all-playlists remote app
 * response.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using System.Collections.Generic;

namespace ProPresenter.Controller.Remote.Apps;

public interface IPlaylistEncoder
{
	AllPlaylistResponse Encode<T>(IEnumerable<IPlaylist<T>> playlists) where T : ProPresenterCue;
}
