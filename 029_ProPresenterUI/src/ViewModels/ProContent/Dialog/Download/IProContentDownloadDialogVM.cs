/*
 * Base download dialog contract: the offered formats, the target playlists, the selected format
 * and playlist, an optional new playlist name, and whether the download can start.
 */
#nullable enable
using System.Collections.Generic;
using Pro.Common.Collections;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent.Model.Format;

namespace ProPresenter.UI.ViewModels.ProContent.Dialog.Download
{
	public interface IProContentDownloadDialogVM
	{
		IReadOnlyCollection<IProContentFormat> AvailableFormats { get; }
		INotifyEnumerableChanged<IPlaylist<MediaCue>> Playlists { get; }
		bool CanStartDownload { get; }
		IPlaylist<MediaCue> SelectedPlaylist { get; set; }
		IProContentFormat SelectedFormat { get; set; }
		/// <summary>
		/// Nullable, so it is null when no new playlist name has been given.
		/// </summary>
		string? NewPlaylistName { get; set; }
	}
}
