/*
 * Base download dialog contract where the user picks a content format and either picks an existing
 * media playlist, which is nullable, or names a new one. CanStartDownload reports whether the
 * download can begin.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Dialog.Download;

using System.Collections.Generic;
using Pro.Common.Collections;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent.Model.Format;
using Reactive.Bindings;

public interface IProContentDownloadDialogVM
{
    IReadOnlyCollection<IProContentFormat> AvailableFormats { get; }

    INotifyEnumerableChanged<IPlaylist<MediaCue>> Playlists { get; }
    
    bool CanStartDownload { get; }

    IPlaylist<MediaCue>? SelectedPlaylist { get; set; }

    IProContentFormat SelectedFormat { get; set; }

    string? NewPlaylistName { get; set; }
}
