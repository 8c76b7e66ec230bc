/*
 * Holds the state shared by every download dialog: the available formats, the target playlist, the
 * name for a new playlist, and whether the download can start. The constructor restores the last
 * playlist and format from app settings. Each later change to the playlist or format is written
 * back through the generated change handlers, so the next dialog opens with the same choices.
 * Changes to any of the three observable fields also raise a change notification for
 * CanStartDownload.
 */
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.ProContent.Model.Format;
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;

namespace ProPresenter.ViewModels.ProContent.DownloadDialog;

public partial class ProContentDownloadDialogVMBase : ObservableObject, IProContentDownloadDialogVM
{
	private readonly IProPresenterResourceService _resources;
	private readonly IApp _app;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(CanStartDownload))]
	private IPlaylist<MediaCue>? _selectedPlaylist;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(CanStartDownload))]
	private IProContentFormat? _selectedFormat;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(CanStartDownload))]
	private string? _newPlaylistName;

	protected ProContentDownloadDialogVMBase(IProPresenterResourceService resources, IApp app, ICollection<IProContentFormat>? availableFormats = null)
	{
		_resources = resources;
		_app = app;

		// A null format list becomes an empty array, so FindFormat and the bindings always get a
		// collection.
		AvailableFormats = availableFormats ?? System.Array.Empty<IProContentFormat>();
		
		// Only a VisualPlaylist is kept. If the lookup finds nothing, null is assigned over null,
		// the generated setter sees no change, and the stored preference is left untouched.
		var lastPlayList = Playlists.GetPlaylists(p => p.ID == _app.SelectedMediaDownloadPlaylist)?.FirstOrDefault();
		SelectedPlaylist = lastPlayList as VisualPlaylist;
		SelectedFormat = AvailableFormats.FindFormat((ProContentFormat)_app.SelectedProContentFormat);
	}

	public INotifyEnumerableChanged<IPlaylist<MediaCue>> Playlists => _resources.VisualPlaylists;

	public ICollection<IProContentFormat> AvailableFormats { get; }

	/// <summary>
	/// Needs a format, plus either an existing visual playlist or a new name that is not blank. For
	/// example, a selected format with a name of only spaces and no playlist gives false.
	/// </summary>
	public bool CanStartDownload => (SelectedPlaylist is VisualPlaylist || !string.IsNullOrWhiteSpace(NewPlaylistName)) && SelectedFormat is not null;

	partial void OnSelectedPlaylistChanged(IPlaylist<MediaCue>? value)
	{
		// Clearing the selection stores Guid.Empty.
		_app.SelectedMediaDownloadPlaylist = value?.ID ?? System.Guid.Empty;
	}

	partial void OnSelectedFormatChanged(IProContentFormat? value)
	{
		_app.SelectedProContentFormat = value?.ToString();
	}
}
