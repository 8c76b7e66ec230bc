/*
 * Enumerable playlist of cues that also accepts a batch of cues together with a position.
 */
using System.Collections.Generic;

using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Playlists
{
	public interface ILibraryPlaylist<T> : IEnumerable<T> where T : ProPresenterCue
	{
		void AddPresentationItem(IEnumerable<T> cues, int pos);
	}
}
