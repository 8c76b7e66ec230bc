/*
 * Backs the import/download dialog. The choice counts as valid when a playlist is selected or a
 * non-empty new name is typed. The constructor preselects the playlist whose ID matches the app's
 * selected media playlist, or null. Each selection change is written to the app's download
 * playlist ID.
 */
using System;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.MediaLibrary;

public partial class MediaImportDownloadDialogVM : ObservableObject, IMediaImportDownloadDialogVM
{
    private readonly IProPresenterResourceService _resources;

    public INotifyEnumerableChanged<IPlaylist<MediaCue>> Playlists => _resources.VisualPlaylists;

    [ObservableProperty, NotifyPropertyChangedFor(nameof(IsValidLibrarySelected))]
    private VisualPlaylist _selectedPlaylist;

    private readonly IApp _app;

    public bool IsValidLibrarySelected => SelectedPlaylist is not null || !string.IsNullOrEmpty(NewPlaylistName);
    public bool IsDownload { get; }

    public MediaImportDownloadDialogVM(IProPresenterResourceService resources, IApp app, bool isDownload)
    {
        _resources         = resources;
        _app               = app;
        IsDownload         = isDownload;
        // _app is assigned above this line, so the initial selection is also written back to the
        // app.
        SelectedPlaylist   = resources.VisualPlaylists.GetPlaylists(p => p.ID == _app.SelectedMediaPlaylist).FirstOrDefault() as VisualPlaylist;
    }

    partial void OnSelectedPlaylistChanged(VisualPlaylist value)
    {
        if (_app == null) return;

        // Clearing the selection stores Guid.Empty.
        _app.SelectedMediaDownloadPlaylist = value?.ID ?? Guid.Empty;
    }

    [ObservableProperty, NotifyPropertyChangedFor(nameof(IsValidLibrarySelected))]
    private string _newPlaylistName = string.Empty;
}
