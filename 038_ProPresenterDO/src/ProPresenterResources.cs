using ProPresenter.DO.Playlists;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Timer;
using System.Collections.Generic;

namespace ProPresenter.DO
{
    /// <summary>
    /// Exposes the shared DataVault collections directly rather than copies, so callers see
    /// whatever the vault holds at the moment they enumerate.
    /// </summary>
    public class ProPresenterResources : IProPresenterResources
    {
        /// <summary>
        /// Returns a enumerable of Audio playlists.
        /// </summary>
        public IEnumerable<IPlaylist<MediaCue>> AudioPlaylists
        {
            get
            {
                return DataVault.AudioPlaylistCollection;
            }
        }

        /// <summary>
        /// Returns a enumerable of timer data instances
        /// </summary>
        public IEnumerable<TimerData> Timers
        {
            get
            {
                // Reads TimerDocument on every access, so a replaced timer document is picked up
                // without re-fetching this object.
                return DataVault.TimerDocument.Timers;
            }
        }
    }
}
