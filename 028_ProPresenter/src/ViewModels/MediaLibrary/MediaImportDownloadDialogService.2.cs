/*
 * Shows the import/download dialog modally and turns the user's choice into a result. Show builds
 * a fresh dialog view model and view. It returns null unless the dialog is confirmed. Otherwise it
 * uses the selected playlist, or creates a new one named in the dialog when none is selected. The
 * constructor's dependencies are stored only to build and insert that new playlist.
 */
using Pro.Common.FeatureFlag;
using ProPresenter.DO;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.MediaLibrary;

public class MediaImportDownloadDialogService : IMediaImportDownloadDialogService
{
    private readonly IProPresenterResourceService _resources;
    private readonly IApp _app;
    private readonly IMediaImportService _mediaImportService;
    private readonly IMediaFactory _mediaFactory;
    private readonly IOutputRepository _outputRepository;
    private readonly IFlagService _flagService;


    public MediaImportDownloadDialogService(IProPresenterResourceService resources, IApp app, IMediaImportService mediaImportService, IMediaFactory mediaFactory, IOutputRepository outputRepository,IFlagService flagService)
    {
        _resources = resources;
        _app = app;
        _mediaImportService = mediaImportService;
        _mediaFactory = mediaFactory;
        _outputRepository = outputRepository;
        _flagService = flagService;
    }

    public IMediaImportDownloadDialogResult Show(bool isDownload = false)
    {
        var context = new MediaImportDownloadDialogVM(_resources, _app, isDownload);
        var view = new MediaImportDownloadDialog { DataContext = context };

        // ShowDialog returns a nullable bool, and both false and null count as cancelled.
        if (view.ShowDialog() != true)
            return null;

        // A new playlist is created only when nothing was selected.
        var playlist = context.SelectedPlaylist ?? CreateAndInsertNewPlaylist(context);

        return new MediaImportDownloadDialogResult(playlist);
    }

    private VisualPlaylist CreateAndInsertNewPlaylist(MediaImportDownloadDialogVM context)
    {
        var newPlaylist = new VisualPlaylist( _app, _mediaImportService, _mediaFactory, _outputRepository.AvailableTransitions, _flagService, null,context.NewPlaylistName);
        // The new playlist joins the resource playlists, with the app's selected media playlist
        // passed as the insert reference.
        MediaHelper.InsertPlaylist(newPlaylist, _resources.VisualPlaylists, _app.SelectedMediaPlaylist);
        return newPlaylist;
    }
}
