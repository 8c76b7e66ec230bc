/*
 * Keeps APlay-linked playlists in step: it finds a playlist by service id, tells whether one is in
 * the library, lists all APlay playlists, builds a refresh request, resyncs a playlist with
 * delivered cues, applies presentation replacements (returning Guids) and forgets a playlist's
 * stored version.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.APlay
{
	public interface IAPlayPlaylistRefresher
	{
		GeneralPlaylist PlaylistFor(string serviceId);

		bool IsInLibrary(GeneralPlaylist playlist);

		IEnumerable<GeneralPlaylist> APlayPlaylists();

		Task<APlayRefresh> RequestForAsync(GeneralPlaylist playlist);

		void Resync(GeneralPlaylist playlist, IReadOnlyList<ProPresenterCue> delivered);

		Task<IReadOnlyList<Guid>> ApplyAsync(GeneralPlaylist playlist, IReadOnlyList<APlayPresentationReplacement> replacements);

		void ForgetVersion(GeneralPlaylist playlist);
	}
}
