/*
 * Adapts a typed playlist collection to the two things the validator needs: a change event, and a
 * lookup that returns the ID and name of a found playlist.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Actions
{
    public class TargetPlaylistCollection<T> : ITargetPlaylistCollection
        where T : ProPresenterCue
    {
        #region Private Variables

        private readonly PlaylistCollectionBase<T> _source;

        #endregion Private Variables

        #region Events

        public event Action CollectionModified;

        #endregion Events

        #region Constructor

        /// <summary>
        /// With a null source nothing is subscribed and GetPlaylist always returns null, so the
        /// validator reports the action as invalid.
        /// </summary>
        public TargetPlaylistCollection(PlaylistCollectionBase<T> source)
        {
            if (source is null)
            {
                return;
            }

            _source = source;
            _source.CollectionModified += s => CollectionModified?.Invoke();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Passes an ID test and a name test to FirstOrDefaultBy. A playlist it finds is returned
        /// as its ID and name pair, and otherwise the result is null.
        /// </summary>
        public (Guid ID, string Name)? GetPlaylist(Guid id, string name)
        {
            PlaylistCollectionBase<T> source = _source;
            if (source is null)
            {
                return null;
            }

            IEnumerable<IPlaylist<T>> playlists = PlaylistHelper.GetPlaylists(source);
            return playlists.FirstOrDefaultBy(
                p => ((IIdentifiable)p).ID == id,
                p => p.Name == name) is { } playlist ? (((IIdentifiable)playlist).ID, playlist.Name) : null;
        }

        #endregion Methods
    }
}
