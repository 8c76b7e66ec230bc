/*
 * Carries the lyrics text of one song from RVSongSelectResult to FetchLyricsCompleted subscribers;
 * the value is set once in the constructor, cannot change afterwards, and may be empty.
 */
using System;

namespace ProPresenter.BO.Plugin.SongSelectSearch
{
    /// <summary>Songs lyrics event args</summary>
    /// <returns>song lyrics</returns>
    public class RVSongLyricsEventArgs : EventArgs
    {
        /// <summary>RVSongLyricsEventArgs class constructor</summary>
        /// <param name="lyrics">song lyrics</param>
        public RVSongLyricsEventArgs(string lyrics)
        {
            Lyrics = lyrics;
        }

        /// <summary>song lyrics</summary>
        /// <returns>returns song lyrics</returns>
        public string Lyrics { get; private set; }
    }
}
