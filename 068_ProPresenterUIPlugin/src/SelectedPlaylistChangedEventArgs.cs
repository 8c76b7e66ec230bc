/*
 * Carries the previously selected single playlist and the newly selected list of playlists for a
 * selection-change event; both properties stay null after the parameterless constructor until set.
 */
namespace ProPresenter.UI.Plugin
{
    using System;  
    using System.Collections.Generic;  
    using ProPresenter.BO.RenderingEngine.Entities;  

    public class SelectedPlaylistChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The Current Playlist
        /// </summary>
        public RVPlaylist OldValue { get; set; }

        /// <summary>
        /// The new Selection of multiple playlists
        /// </summary>
        public List<RVPlaylist> NewValue { get; set; }

        public SelectedPlaylistChangedEventArgs() : base() { }

        /// <summary>
        /// The list reference is stored as given, not copied, so later changes to the caller's list
        /// show through NewValue.
        /// </summary>
        public SelectedPlaylistChangedEventArgs(RVPlaylist oldValue, List<RVPlaylist> newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
