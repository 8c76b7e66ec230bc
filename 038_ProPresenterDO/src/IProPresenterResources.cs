using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Timer;
using System.Collections.Generic;

namespace ProPresenter.DO
{
    /// <summary>
    /// Read-only view of the vault's audio playlists and timers; consumers get no way to replace
    /// them.
    /// </summary>
    public interface IProPresenterResources
    {
        /// <summary>
        /// Returns a enumerable of Audio playlists.
        /// </summary>
        IEnumerable<IPlaylist<MediaCue>> AudioPlaylists { get; }

        /// <summary>
        /// Returns a enumerable of timer data instances
        /// </summary>
        IEnumerable<TimerData> Timers { get; }
    }
}
