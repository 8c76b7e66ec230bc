/*
 * Shows the import/download dialog modally and turns its outcome into a result. The result holds
 * either the existing playlist the user picked, or a new playlist named from the dialog and
 * inserted into the visual playlist collection. Cancelling or closing returns null and creates
 * nothing.
 */
using ProPresenter.DO;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.MediaLibrary;

public class MediaImportDownloadDialogService(
    IProPresenterResourceService resources,
    IApp app,
    IMediaImportService mediaImportService,
    IMediaFactory mediaFactory,
    IOutputRepository outputRepository,
    Pro.Common.FeatureFlag.IFlagService flagService) : IMediaImportDownloadDialogService
{
    private readonly IProPresenterResourceService _resources = resources;
    private readonly IApp _app = app;
    private readonly IMediaImportService _mediaImportService = mediaImportService;
    private readonly IMediaFactory _mediaFactory = mediaFactory;
    private readonly IOutputRepository _outputRepository = outputRepository;
    private readonly Pro.Common.FeatureFlag.IFlagService _flagService = flagService;

    public IMediaImportDownloadDialogResult? Show(bool isDownload = false)
    {
        var context = new MediaImportDownloadDialogVM(_resources, _app, isDownload);

        var dialog = new MediaImportDownloadDialog { DataContext = context };

        // ShowDialog returns a nullable bool, and only true counts as accepted.
        if (dialog.ShowDialog() == true)
        {
            // Passing the collection for a new playlist marks the result as having made it, so
            // DiscardPlaylistIfMadeAndEmpty can remove it later.
            return context.SelectedPlaylist is { } selectedPlaylist
                ? new MediaImportDownloadDialogResult(selectedPlaylist)
                : new MediaImportDownloadDialogResult(CreateAndInsertNewPlaylist(context), _resources.VisualPlaylists);
        }

        return null;
    }

    private VisualPlaylist CreateAndInsertNewPlaylist(MediaImportDownloadDialogVM context)
    {
        // The new playlist has no undo stack and takes the name entered in the dialog.
        var playlist = new VisualPlaylist(_app, _mediaImportService, _mediaFactory, _outputRepository.AvailableTransitions, _flagService, undoStack: null, name: context.NewPlaylistName);
        // Inserted into the visual playlist collection, passing the app's currently selected media
        // playlist, before being returned.
        MediaHelper.InsertPlaylist(playlist, _resources.VisualPlaylists, _app.SelectedMediaPlaylist);
        return playlist;
    }
}
