/*
 * Runs the welcome screen's sample-content download and sorts the results into playlists and a
 * library. The command first fetches the sample description. It builds or reuses a "Sample
 * Content" group playlist tree from that description. Along the way it records which playlist each
 * content entry should fill in _targetMediaPlaylist. It then downloads the files, reporting
 * progress into DownloadProgress. When every download has finished, AllDownloadComplete turns the
 * successful ones into a single import process, and IsDownloading is cleared when that import
 * completes. IsDownloading and HasNetwork together gate the command, and CancelDownload stops the
 * client and any running import.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Components.Reversibility;
using Pro.Common.FeatureFlag;
using Pro.Common.HTTP;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Imaging;
using Pro.Localization;
using ProPresenter.DO;
using ProPresenter.DO.Analytics.Events.Welcome;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Sample;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Welcome;

namespace ProPresenter.ViewModels.Welcome;

[Disposable]
public partial class SampleContentVM: ObservableObject, ISampleContentVM
{
    [ObservableProperty, NotifyCanExecuteChangedFor(nameof(GetSampleContentCommand))]
    private bool _hasNetwork = true;

    [ObservableProperty, NotifyPropertyChangedFor(nameof(DownloadProgressText))]
    private double _downloadProgress;

    [ObservableProperty, NotifyCanExecuteChangedFor(nameof(GetSampleContentCommand))]
    private bool _isDownloading;

    /// <summary>
    /// DownloadProgress is a fraction, so 0.42 shows as 42; the cast truncates, so 0.999 shows 99.
    /// </summary>
    public string DownloadProgressText => LocalizedStrings.Get("IMPORT_PROGRESS_PERCENTAGE_label", (int)(DownloadProgress * 100));

    private readonly IApp _app;
    private readonly IMediaImportService _mediaImportService;
    private readonly IProPresenterResourceService _resourceService;
    private readonly IWelcomeAnalyticEventsPublisher _analytics;
    private readonly IWebSourceProvider _webSource;
    private readonly SampleContentClient _client;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IImportProcessFactory _importProcessFactory;
    private readonly IMediaFactory _mediaFactory;
    private readonly IOutputRepository _outputRepository;
    private readonly IFlagService _flagService;
    /// <summary>
    /// Filled while the playlist tree is built and read when downloads finish, so a download's
    /// SampleData can be routed to the playlist created for it.
    /// </summary>
    private readonly Dictionary<SampleData, VisualPlaylist> _targetMediaPlaylist = [];
    private IDisposable? _userStateSubscription;

    public SampleContentVM(IApp app,
                           IProPresenterResourceService resourceService,
                           IWelcomeAnalyticEventsPublisher analytics,
                           IWebSourceProvider webSource,
                           IHyperlinkService hyperlinkService,
                           IImportProcessFactory importProcessFactory,
                           IMediaImportService mediaImportService,
                           IMediaFactory mediaFactory,
                           IOutputRepository outputRepository,
                           ICloudOnboardingService cloudOnboardingService,
                           IFlagService flagService)
    {
        _app = app;
        _resourceService = resourceService;
        _analytics = analytics;
        _webSource = webSource;
        _hyperlinkService = hyperlinkService;
        _importProcessFactory = importProcessFactory;
        _client = new SampleContentClient(webSource);
        _mediaImportService = mediaImportService;
        _mediaFactory = mediaFactory;
        _outputRepository = outputRepository;
        _flagService = flagService;

        // Seeds HasNetwork from the current state before subscribing, so the command is correctly
        // enabled or disabled before any change arrives.
        HasNetwork = cloudOnboardingService.GetUserState() != OnboardingUserState.NoNetwork;
        // Every later user-state change re-evaluates HasNetwork; anything other than NoNetwork
        // counts as having a network.
        _userStateSubscription = cloudOnboardingService.WhenUserStateChanges.Subscribe(state => HasNetwork = state != OnboardingUserState.NoNetwork);
    }

    [RelayCommand(CanExecute = nameof(CanGetSampleContent))]
    private void GetSampleContent()
    {
        // Re-checks the guard so a direct call that bypasses the command's CanExecute cannot start
        // a second download or run without a network.
        if (!CanGetSampleContent())
        {
            return;
        }

        _analytics.DownloadSampleContent();
        // Setting this disables the command through NotifyCanExecuteChangedFor until the import
        // finishes or the download is cancelled.
        IsDownloading = true;

        _client.GetSampleData(d =>
        {
            // A null description ends the attempt: downloading is switched off and no playlists or
            // downloads are created.
            if (d == null)
            {
                IsDownloading = false;
                return;
            }

            if (d.MediaData?.Any() == true)
            {
                // Create base folder
                string samplePlaylistName = "Sample Content";
                // The lookup needs an exact name match and a group playlist; a same-named playlist
                // that is not a group yields null, and a new group is then created beside it.
                var samplePlaylist = _resourceService.VisualPlaylists.FirstOrDefault(p => p.Name.Equals(samplePlaylistName)) as VisualGroupPlaylist;

                if (samplePlaylist == null)
                {
                    samplePlaylist = _resourceService.VisualPlaylists.AddNewVisualGroupPlaylist(null, -1);
                    samplePlaylist.Name = samplePlaylistName;
                }

                foreach (var medium in d.MediaData)
                {
                    // Each top-level entry builds its own subtree under the sample group and
                    // registers its content targets before any download starts.
                    ConstructMediaPlaylist(medium, samplePlaylist, _resourceService.VisualPlaylists?.UndoStack);
                }
            }

            // Server can be slow to send back data, causing a long download delay - Send back a progress indicator for gui
            _client.DownloadContents(d, p => DownloadProgress = p, completedCallback: null, allCompleteCallback: AllDownloadComplete);
        });
    }

    /// <summary>
    /// The command is enabled only when no download is in progress and a network is available.
    /// </summary>
    private bool CanGetSampleContent() => !IsDownloading && HasNetwork;

    [RelayCommand]
    private void CancelDownload()
    {
        // Stops both stages, since a cancel can arrive during the file downloads or during the
        // later import; clearing IsDownloading re-enables the command.
        _client.Cancel();
        _currentImportProcess?.CancelImport();
        _currentImportProcess = null;
        IsDownloading = false;
    }

    [RelayCommand]
    private void OpenProContent() => _hyperlinkService.Open(_webSource.ProContent);

    /// <summary>
    /// Walks the sample description recursively, reusing a child with the same name and type so
    /// repeated downloads do not duplicate folders. Entries without a name are skipped together
    /// with their children. Types other than Group and Content are ignored.
    /// </summary>
    private void ConstructMediaPlaylist(SampleData data,
                                        VisualGroupPlaylist rootPlaylist,
                                        UndoStack? undoStack)
    {
        if (data.Name == null)
        {
            return;
        }

        switch (data.Type)
        {
            case SampleType.Group:
                // Groups recurse into their children with the found or new group as the new root,
                // so nesting in the description becomes nesting in playlists.
                if (rootPlaylist.Children.FirstOrDefault(p => p.Name.Equals(data.Name)) is not VisualGroupPlaylist childPlaylist)
                {
                    childPlaylist = new VisualGroupPlaylist(_app, _mediaImportService, _mediaFactory, undoStack, _outputRepository.AvailableTransitions, _flagService) { Name = data.Name };
                    rootPlaylist.AddChild(childPlaylist, true);
                }

                if (data.Children != null)
                {
                    foreach(var medium in data.Children)
                    {
                        ConstructMediaPlaylist(medium, childPlaylist, undoStack);
                    }
                }

                break;

            case SampleType.Content:
                if (rootPlaylist.Children.FirstOrDefault(p => p.Name.Equals(data.Name)) is not VisualPlaylist mediaPlaylist)
                {
                    mediaPlaylist = new VisualPlaylist(_app, _mediaImportService, _mediaFactory, _outputRepository.AvailableTransitions, _flagService, undoStack, data.Name);
                    rootPlaylist.AddChild(mediaPlaylist, true);
                }

                // The indexer overwrites rather than throws, so a repeated entry keeps only the
                // latest playlist.
                _targetMediaPlaylist[data] = mediaPlaylist;
                break;
        }
    }

    /// <summary>
    /// Only successful downloads are imported. Library downloads go to the library, playlist
    /// downloads get a per-item handler that fills their mapped playlist, and Layers or any other
    /// location is dropped. A playlist download with no recorded target is also skipped.
    /// </summary>
    private void AllDownloadComplete(IEnumerable<DownloadData> downloads)
    {
        // The import process displays a progress bar when something is imported into a library
        var libraryIndex = _resourceService.LibraryCollection.FirstOrDefault(l => l.Name.Equals("Sample")) ?? _resourceService.LibraryCollection.Add("Sample");

        // Detaches itself first so each import process triggers this cleanup only once, then
        // clears the stored process and re-enables the command.
        void OnImportComplete(IImportProcess p)
        {
            p.ImportComplete -= OnImportComplete;

            _currentImportProcess = null;
            IsDownloading = false;
        }

        var imports = new List<FileImportRequest>();
        foreach (var download in downloads.Where(d => d.Success))
        {
            switch (download.Location)
            {
                case PlaylistLocation.Library:
                    var playlistData = new PlaylistImportData(PlaylistLocation.Library, true);
                    imports.Add(new FileImportRequest(download.FileDestination, playlistData));
                    break;

                case PlaylistLocation.Playlist:
                    if (_targetMediaPlaylist.TryGetValue(download.Data, out var playlist))
                    {
                        // Imported items that are not media are ignored; media already created is
                        // added straight to the playlist, otherwise the playlist imports the file
                        // itself.
                        void Handle(ImportedItem imported)
                        {
                            var importedMedia = imported as ImportedMedia;
                            if (importedMedia == null)
                            {
                                return;
                            }

                            var newFromMedia = importedMedia.Created;
                            if (newFromMedia != null)
                            {
                                playlist.AddMediaItem(newFromMedia, true, -1, true, true);
                            }
                            else
                            {
                                playlist.ImportMedia(importedMedia.File);
                            }
                        }
                        imports.Add(new FileImportRequest(download.FileDestination, Handle));
                    }

                    break;

                case PlaylistLocation.Layers:
                default:
                    break;
            }
        }

        // The process is created and started even when imports is empty.
        _currentImportProcess = _importProcessFactory.Create(imports, true);
        _currentImportProcess.ShowProgressDialog = false; // We don't want to show the busy overlay,
        _currentImportProcess.SelectedLibrary = libraryIndex; // but we still want the progress bar to show,
        _currentImportProcess.ImportComplete += OnImportComplete; // and we need to handle the completion
        _currentImportProcess.StartImport();
    }

    /// <summary>
    /// Holds the running import so CancelDownload can stop it; it is null when no import is
    /// running.
    /// </summary>
    private IImportProcess? _currentImportProcess;
}
