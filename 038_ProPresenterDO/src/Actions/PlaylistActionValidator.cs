/*
 * Keeps a playlist action's IsValid current by checking whether the target collection still holds
 * a playlist with the action's id. The check reruns whenever the action reports data modified or
 * the collection changes, and once on construction. When the playlist is found under a different
 * name, the validator raises UpdateName with that name.
 */
using Pro.Common.Components;
using ProPresenter.DO.Presentation;
using System;

namespace ProPresenter.DO.Actions
{
    public class PlaylistActionValidator : NotifyPropertyChangedBase, IPlaylistActionValidator
    {
        private readonly PlaylistAction _playlistAction;
        private readonly ITargetPlaylistCollection _targetPlaylistCollection;
        private bool _isValid;

        public event Action<string> UpdateName;

        public bool IsValid
        {
            get => _isValid;
            private set => SetValue(nameof(IsValid), ref _isValid, value);
        }

        public PlaylistActionValidator(PlaylistAction playlistAction, ITargetPlaylistCollection targetPlaylistCollection)
        {
            _playlistAction = playlistAction;
            // Revalidates on every data change of the action and every change of the collection.
            _playlistAction.DataModified += Validate;
            _targetPlaylistCollection = targetPlaylistCollection;
            _targetPlaylistCollection.CollectionModified += Validate;
            Validate();
        }

        private void Validate()
        {
            var id = _playlistAction.PlaylistID;
            var name = _playlistAction.PlaylistName;
            var playlist = _targetPlaylistCollection.GetPlaylist(id);
            IsValid = playlist != null;

            if (IsValid)
            {
                // Example: the action holds "Old" and the collection holds "New", so
                // UpdateName("New") reaches SetName. If that raises DataModified, the next pass
                // finds equal names and raises nothing.
                if (playlist?.Name != name)
                {
                    UpdateName?.Invoke(playlist?.Name);
                }
            }
        }
    }
}
