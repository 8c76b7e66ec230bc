/*
 * Decides whether a playlist action's target playlist still exists. It runs once on construction
 * and again on each action data change and each collection change. When a playlist is found under
 * a different name, it raises UpdateName with the collection's name.
 */
using System;
using Pro.Common.Components;

namespace ProPresenter.DO.Actions
{
    public class PlaylistActionValidator : NotifyPropertyChangedBase, IPlaylistActionValidator
    {
        #region Private Variables

        private readonly PlaylistAction _playlistAction;
        private readonly ITargetPlaylistCollection _targetPlaylistCollection;
        private bool _isValid;

        #endregion Private Variables

        #region Events

        public event Action<string> UpdateName;

        #endregion Events

        #region Constructor

        public PlaylistActionValidator(
            PlaylistAction playlistAction,
            ITargetPlaylistCollection targetPlaylistCollection)
        {
            _playlistAction = playlistAction;
            _playlistAction.DataModified += Validate;

            _targetPlaylistCollection = targetPlaylistCollection;
            _targetPlaylistCollection.CollectionModified += Validate;

            Validate();
        }

        #endregion Constructor

        #region Properties

        public bool IsValid
        {
            get => _isValid;
            private set => SetValue(nameof(IsValid), ref _isValid, value);
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Validation reruns on every DataModified event, including the one raised by the renaming
        /// it may trigger. After that rename the names match, so it does not fire again.
        /// </summary>
        private void Validate()
        {
            var id = _playlistAction.PlaylistID;
            var name = _playlistAction.PlaylistName;
            var identifiable = _targetPlaylistCollection.GetPlaylist(id, name);
            IsValid = identifiable is not null;
            // Only the name is corrected here, never the ID.
            if (IsValid && identifiable?.Name != name)
            {
                UpdateName?.Invoke(identifiable?.Name);
            }
        }

        #endregion Methods
    }
}
