/*
 * Describes a playlist export and sizes its progress total from the playlists and, if asked, their
 * media, with change-notifying properties for the UI.
 */
using Pro.Common.Components;
using Pro.DO;
using ProPresenter.DO.Playlists;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.Export.Requests
{
    public class PlaylistExportRequest : NotifyPropertyChangedBase, IExportRequest
    {
        private string _currentItemName = string.Empty;
        private bool _includeMedia;
        private bool _archiving;

        public IEnumerable<IPlaylist<Cues.ProPresenterCue>> Playlists { get; }
        public bool IncludeMedia
        {
            get => _includeMedia;
            set => SetValue(nameof(IncludeMedia), ref _includeMedia, value); 
        }
        public string CurrentItemName
        {
            get => _currentItemName;
            set => SetValue(nameof(CurrentItemName), ref _currentItemName, value);
        }
        public bool Archiving 
        {
            get => _archiving;
            set => SetValue(nameof(Archiving), ref _archiving, value);
        }
        public int ItemCount { get; private set; }

        public PlaylistExportRequest(IEnumerable<IPlaylist<Cues.ProPresenterCue>> playlists, bool includeMedia)
        {
            Playlists = playlists;
            IncludeMedia = includeMedia;
            // includeMedia is passed to FindMedia, and each media item it reports adds one to the
            // total.
            playlists.FindMedia(s =>
            {
                ItemCount++;
            }, includeMedia);
            // Each playlist adds one on top, so one playlist with four reported media items gives
            // 5.
            ItemCount += playlists.Count();
        }
    }
}
