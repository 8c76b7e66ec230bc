/*
 * Describes an export of playlists, optionally with their media, and counts its items once at
 * construction. The init-only properties let the creator supply a staging directory, a warning
 * callback and a snapshot flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Export.Requests
{
	public class PlaylistExportRequest : NotifyPropertyChangedBase, IExportRequest
	{
		private bool _includeMedia;
		private bool _archiving = false;

		public IEnumerable<IPlaylist<ProPresenterCue>> Playlists { get; }

		public string? StagingDirectory { get; init; }

		public Action<string>? ReportWarning { get; init; }

		public bool PlaylistsAreSnapshots { get; init; }

		public bool IncludeMedia
		{
			get => _includeMedia;
			set => SetValue(nameof(IncludeMedia), ref _includeMedia, value);
		}

		private string _currentItemName = string.Empty;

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

		public PlaylistExportRequest(IEnumerable<IPlaylist<ProPresenterCue>> playlists, bool includeMedia)
		{
			Playlists = playlists;
			IncludeMedia = includeMedia;
			// ItemCount is one per media item FindMedia reports plus one per playlist; e.g. 2
			// playlists with 4 media items give 6, and changing IncludeMedia later does not
			// recount.
			PlaylistHelper.FindMedia(playlists, (s) => ItemCount++, includeMedia);
			ItemCount += playlists.Count();
		}
	}
}
