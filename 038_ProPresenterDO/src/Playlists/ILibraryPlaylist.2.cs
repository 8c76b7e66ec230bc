/*
 * Enumerable library playlist of cues that inserts a batch of cues at a given position.
 */
using System.Collections.Generic;

using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Playlists;

public interface ILibraryPlaylist<T> : IEnumerable<T>
	where T : ProPresenterCue
{
	void AddPresentationItem(IEnumerable<T> cues, int pos);
}
