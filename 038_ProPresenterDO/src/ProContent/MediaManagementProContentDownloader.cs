/*
 * Registers downloaded ProContent files as media references in the active workspace and adds the
 * resulting media cues to a visual playlist. PlaceAsync registers a given list one file at a time,
 * then inserts every confirmed cue at one index. DoDownloadWithMediaManagement fetches the
 * download list, starts every registration and preview fetch at once, then adds cues one by one in
 * asset order. Each path opens a workspace session and checks IsCurrent; when the workspace
 * changes or placement fails, references already registered are withdrawn through
 * ReleaseReferenceAsync. RegisterAsync builds each cue with CreateMediaCue, whose destination must
 * resolve inside the assets folder, and succeeds only when the media service returns a usable
 * asset id.
 */
using System.Collections.Concurrent;
using System.IO.Abstractions;
using System.Runtime.ExceptionServices;
using System.Windows.Media.Imaging;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Media.V2;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Transitions;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Downloads;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Consumer.Model.Download;
using Pro.Common.HTTP.Results;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.Analytics.Events.ProContent;
using ProPresenter.DO.Cache;
using ProPresenter.DO.Settings;
using AssetTypeExtensions = ProPresenter.DO.ProContent.AssetTypeExtensions;

namespace ProPresenter.DO.ProContent
{
    /// <summary>
    /// Media-service-backed downloader; download requests from the base class arrive through
    /// DownloadAssetAsync and DownloadCollectionAsync.
    /// </summary>
    public class MediaManagementProContentDownloader : ProContentDownloaderBase
    {
        private readonly IApp                           _app;
        private readonly IProContentUserInteractionBehavior _userInteractionBehavior;
        private readonly IProContentConsumer            _consumer;
        private readonly IProContentDownloadFailedDialogService _downloadFailedDialogService;
        private readonly IMediaServiceV2  _mediaService;
        private readonly ILogger                        _logger;
        private readonly IProContentAnalyticEventsPublisher _analyticEvents;
        private readonly IProPresenterResourceService   _resources;
        private readonly IFileSystem                    _fileSystem;
        private readonly IImport                        _import;
        private readonly IMediaFactory                  _mediaFactory;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        private readonly IWorkspacePathProvider         _workspacePathProvider;
        /// <summary>
        /// Preview images keyed by thumbnail URL; each result is cast to BitmapSource once its
        /// fetch has finished.
        /// </summary>
        private readonly Cache.IUriCacheService<NullableBitmapSource> _thumbnailCache;

        // How long an item waits for its preview thumbnail before it is added without one.
        private static readonly TimeSpan StandInFetchDeadline = TimeSpan.FromSeconds( 2 );
        /// <summary>
        /// Creates the delay task that serves as the shared preview deadline for one collection
        /// download.
        /// </summary>
        private readonly Pro.Common.Delay.IDelayFactory _delayFactory;

        /// <summary>
        /// The dialog service is passed only to the base class; every other dependency is stored
        /// for the download and registration steps.
        /// </summary>
        public MediaManagementProContentDownloader( 
            IApp app
            , IProContentDialogService dialogService
            , IProContentUserInteractionBehavior userInteractionBehavior
            , IProContentConsumer consumer
            , IProContentDownloadFailedDialogService downloadFailedDialogService
            , IMediaServiceV2 mediaService
            , ILogger logger
            , IProContentAnalyticEventsPublisher analyticEvents
            , IProPresenterResourceService resources
            , IFileSystem fileSystem
            , IImport import
            , IMediaFactory mediaFactory
            , ITransitionDescriptionCollection transitionDescriptions
            , IWorkspacePathProvider workspacePathProvider
            , Cache.IUriCacheService<NullableBitmapSource> thumbnailCache
            , Pro.Common.Delay.IDelayFactory delayFactory
        ) : base( dialogService )
        {
            _app                        = app;
            _userInteractionBehavior    = userInteractionBehavior;
            _consumer                   = consumer;
            _downloadFailedDialogService = downloadFailedDialogService;
            _mediaService               = mediaService;
            _logger                     = logger;
            _analyticEvents             = analyticEvents;
            _resources                  = resources;
            _fileSystem                 = fileSystem;
            _import                     = import;
            _mediaFactory               = mediaFactory;
            _transitionDescriptions     = transitionDescriptions;
            _workspacePathProvider      = workspacePathProvider;
            _thumbnailCache             = thumbnailCache;
            _delayFactory               = delayFactory;
        }

        /// <summary>
        /// Registers each asset in order, then inserts all confirmed cues into the playlist at
        /// index through the insert callback, which is handed the insertion as an action to run.
        /// requireCurrent is called before each registration and again before insertion. The result
        /// lists the placed cues and the display names of assets that failed. Any exception is held
        /// until withdrawn references have been released, then rethrown.
        /// </summary>
        public override async Task<ProContentPlacement> PlaceAsync(
            IReadOnlyList<FileDownload> assets,
            VisualPlaylist playlist,
            int index,
            Action<Action> insert,
            Action requireCurrent,
            CancellationToken cancellationToken )
        {
            // Disposed when the method returns, which is after the release loop below, so the
            // session stays open for the whole cleanup.
            using var workspaceSession = new ProContentWorkspaceSession( _workspacePathProvider );
            string workspacePath = workspaceSession.Path;
            if ( string.IsNullOrWhiteSpace( workspacePath ) )
            {
                throw new InvalidOperationException( "No active workspace is available for ProContent." );
            }

            // Holds cues that are registered but not yet inserted; everything still in this list
            // when the try block ends is a candidate for release.
            var placed   = new List<MediaCue>();
            var failures = new List<string>();
            // The exception is kept rather than left to propagate, so the release loop still runs
            // before it is rethrown.
            Exception fault = null;
            ProContentPlacement placement = null;

            try
            {
                foreach ( FileDownload asset in assets )
                {
                    // Cancellation is checked only between assets; a registration already started
                    // runs to the end.
                    cancellationToken.ThrowIfCancellationRequested();
                    requireCurrent();

                    (MediaCue Cue, Guid AssetId)? registered = await RegisterAsync( asset, workspacePath );
                    if ( registered.HasValue )
                    {
                        MediaCue registeredCue = registered.Value.Cue;

                        // Adopt the asset identity the engine confirmed.
                        registeredCue.MediaAction.FileMedia.ApplyAuthoritativeIdentity(
                            registeredCue.MediaAction.FileMedia.ID,
                            registered.Value.AssetId,
                            "1" );
                        placed.Add( registeredCue );
                    }
                    else
                    {
                        failures.Add( asset.DisplayName );
                    }

                    // Checked after the cue has been added to placed, so a workspace change still
                    // leaves this reference in the list for the cleanup below to release.
                    if ( !workspaceSession.IsCurrent )
                    {
                        throw new InvalidOperationException( "The workspace changed before ProContent could be placed." );
                    }
                }

                cancellationToken.ThrowIfCancellationRequested();
                requireCurrent();

                // The playlist may have been edited while registration was awaited.
                if ( index < 0 || index > playlist.Count() )
                {
                    throw new InvalidOperationException( "The playlist changed before ProContent could be placed." );
                }

                // The array is what the insert lambda captures, so clearing the list afterwards
                // does not empty what gets inserted.
                MediaCue[] toPlace = placed.ToArray();
                if ( toPlace.Length > 0 )
                {
                    // With no confirmed cues the insert callback is never called.
                    insert( () => playlist.InsertItems( toPlace, index ) );
                }
                // Cleared only after insert returns; if insertion throws, the cues stay here and
                // the cleanup releases the ones that did not reach the playlist.
                placed.Clear();

                // One download analytics event per placed cue.
                foreach ( MediaCue cue in toPlace )
                {
                    _analyticEvents.Download( false );
                }

                placement = new ProContentPlacement( toPlace, failures );
            }
            catch ( Exception ex )
            {
                fault = ex;
            }

            // Files registered but never placed still own live engine file references, which nothing else
            // would release once the collection is gone.
            foreach ( MediaCue pending in placed.Where( cue => !playlist.Contains( cue ) ) )
            {
                FileMediaBase media = pending.MediaAction?.FileMedia;
                if ( media is not null )
                {
                    // ReleaseReferenceAsync logs its own failures and does not throw, so one
                    // failed release does not stop the rest.
                    await ReleaseReferenceAsync( media.ID, workspacePath );
                }
            }

            if ( fault is not null )
            {
                // Rethrowing through ExceptionDispatchInfo keeps the original stack trace instead
                // of starting a new one here.
                ExceptionDispatchInfo.Capture( fault ).Throw();
            }

            // Reached only when no exception was captured, so placement has been set.
            return placement;
        }

        /// <summary>
        /// Assets that are not downloadable are ignored without any message; the others go through
        /// the user interaction behavior, which is given a way to build the download info and the
        /// routine that performs the download.
        /// </summary>
        protected override async Task DownloadAssetAsync( IProContentAsset asset )
        {
            if ( asset is IProContentDownloadableAsset downloadableAsset )
            {
                await _userInteractionBehavior.ExecuteDownloadAsync<IProContentDownloadableAsset>(
                    a => GetDownloadInfo( a ),
                    async toDownload => await DoDownloadWithMediaManagement( toDownload ),
                    downloadableAsset
                );
            }
        }

        /// <summary>
        /// The info lambda ignores its argument and builds from the captured collection, which is
        /// the same object passed in.
        /// </summary>
        protected override async Task DownloadCollectionAsync( IProContentCollection collection )
        {
            if ( collection is IProContentDownloadableCollection downloadableCollection )
            {
                await _userInteractionBehavior.ExecuteDownloadAsync<IProContentDownloadableCollection>(
                    _ => GetDownloadInfo( downloadableCollection ),
                    async toDownload => await DoDownloadWithMediaManagement( toDownload ),
                    downloadableCollection
                );
            }
        }

        /// <summary>
        /// Builds download info aimed at the given playlist; when none is produced, nothing is
        /// downloaded and the callback is never called.
        /// </summary>
        public override async Task ImportAssetAsync(
            IProContentDownloadableAsset asset,
            VisualPlaylist playlist,
            Action<IDownloadObserverCallbackData> importCallback = null )
        {
            var downloadInfo = GetDownloadInfo( asset, playlist );
            if ( downloadInfo is not null )
            {
                await DoDownloadWithMediaManagement( downloadInfo, importCallback );
            }
        }

        /// <summary>
        /// Adds one cue to the target playlist for each matching asset, reporting each to
        /// importCallback when one is given. A single failure dialog is shown at the end if any
        /// asset failed and the workspace is still the same.
        /// </summary>
        private async Task DoDownloadWithMediaManagement(
            IProContentDownloadInfo downloadInfo,
            Action<IDownloadObserverCallbackData> importCallback = null )
        {
            // Returns silently, with no dialog, when the target is not a visual playlist or no
            // media service is available.
            if ( downloadInfo.TargetPlaylist is not VisualPlaylist playlist || _mediaService is null )
            {
                return;
            }

            using var workspaceSession = new ProContentWorkspaceSession( _workspacePathProvider );
            string workspacePath = workspaceSession.Path;
            if ( string.IsNullOrWhiteSpace( workspacePath ) )
            {
                _downloadFailedDialogService.Show( new ErrorResult() );
                return;
            }

            IRequestResult result = await _consumer.GetDownloadDataAsync( downloadInfo.Format.Id );
            // If the workspace changed during the fetch, the result is dropped with no dialog,
            // since nothing was registered yet.
            if ( !workspaceSession.IsCurrent )
            {
                return;
            }
            if ( result is not SuccessResult<DownloadAssets> successResult )
            {
                _downloadFailedDialogService.Show( result );
                return;
            }

            // The playlist is passed to MediaHelper.InsertPlaylist before any cue is added to it.
            MediaHelper.InsertPlaylist( playlist, _resources.VisualPlaylists, _app.SelectedMediaPlaylist );

            // One shared deadline for the whole collection, so a dozen unreachable previews stand in for two
            // seconds total rather than two seconds each.
            var deadline = new Lazy<Task>( () => _delayFactory.Delay( StandInFetchDeadline, CancellationToken.None ) );

            // Stickers are excluded and only types requested in AssetTypesToDownload remain.
            // ToArray starts every preview fetch and registration before the loop, so they run
            // concurrently, while the loop still handles them in the original asset order.
            var filesToDownload = successResult.Data.Assets
                .Where( x => IsMediaBinAssetType( x.AssetType.ToDownloadAssetType() ) &&
                             downloadInfo.AssetTypesToDownload.HasFlag( x.AssetType.ToDownloadAssetType() ) )
                .Select( asset => (
                    asset,
                    // Started together with registration so the two overlap.
                    thumbnailFetch: _thumbnailCache.GetAsync( asset.ThumbnailUrl ),
                    registered: RegisterAsync( asset, workspacePath )
                ) )
                .ToArray();

            bool anyFailed = false;

            // Set once the workspace has changed; from then on nothing more may go live under it.
            bool workspaceChanged = false;
            foreach ( var (asset, thumbnailFetch, registered) in filesToDownload )
            {
                // Results are awaited in asset order, so a slow early registration holds back
                // later items even if those have already finished.
                var registeredResult = await registered;
                MediaCue mediaCue;
                Guid assetId;
                // A failed registration sets the dialog flag; RegisterAsync has already done any
                // releasing it needed.
                if ( registeredResult.HasValue )
                {
                    (mediaCue, assetId) = registeredResult.Value;
                }
                else
                {
                    anyFailed = true;
                    continue;
                }

                FileMediaBase media = mediaCue.MediaAction.FileMedia;

                // Wait for the preview only up to the shared deadline.
                if ( !workspaceChanged && !thumbnailFetch.IsCompleted )
                {
                    await Task.WhenAny( thumbnailFetch, deadline.Value );
                }

                // A preview that has not arrived in time is left out; the item is added without one.
                BitmapSource thumbnail = null;
                if ( thumbnailFetch.IsCompleted )
                {
                    // Awaited only after completion, so this never blocks; a result that is null
                    // leaves the thumbnail null.
                    thumbnail = (BitmapSource)await thumbnailFetch;
                }

                // Once the workspace has changed, none of the remaining references may go live under it.
                // Release rather than skip - each one already holds an engine file reference that nothing
                // else would release once the collection is gone.
                if ( workspaceChanged || !workspaceSession.IsCurrent )
                {
                    workspaceChanged = true;
                    await ReleaseReferenceAsync( media.ID, workspacePath );
                    continue;
                }

                // Adopt the engine's identifiers before the item is added.
                media.ApplyAuthoritativeIdentity( media.ID, assetId, "1" );
                if ( thumbnail is not null &&
                     media is VisualMedia visualMedia &&
                     !visualMedia.Drawing.ThumbnailId.HasValue )
                {
                    MediaThumbnailImages.SeedStandIn( media.ID, thumbnail );
                    visualMedia.Drawing.ThumbnailId = media.ID;
                }

                // The analytics event is sent just before the cue goes into the playlist, once per
                // added cue.
                _analyticEvents.Download( false );
                playlist.AddItem( mediaCue );

                if ( importCallback is not null )
                {
                    // The callback receives a clone rather than the cue added to the playlist, in
                    // two calls that differ only in their flags.
                    MediaCue cloned = mediaCue.CloneForProContentPlacement();
                    importCallback( new ProContentDownloadObserveCallbackData( cloned, false, false, true ) );
                    importCallback( new ProContentDownloadObserveCallbackData( cloned, false, true, false ) );
                }
            }

            // The failure dialog is suppressed after a workspace change, since the user has moved
            // to another workspace.
            if ( anyFailed && !workspaceChanged && workspaceSession.IsCurrent )
            {
                _downloadFailedDialogService.Show( new ErrorResult() );
            }
        }

        /// <summary>
        /// True for every asset type whose flags do not include Sticker, so a combined type that
        /// includes Sticker is also excluded.
        /// </summary>
        internal static bool IsMediaBinAssetType( ProContentDownloadAssetType assetType )
        {
            return !assetType.HasFlag( ProContentDownloadAssetType.Sticker );
        }

        // Returns the media cue and the asset id only once the engine has confirmed the reference.
        private async Task<(MediaCue Cue, Guid AssetId)?> RegisterAsync( FileDownload asset, string workspacePath )
        {
            MediaCue mediaCue;
            try
            {
                // CreateMediaCue can throw, for example when the path falls outside the assets
                // folder; that happens before any call to the media service, so nothing needs
                // releasing.
                mediaCue = CreateMediaCue(
                    ProContentFileDownload.FromFileDownload( asset ),
                    _fileSystem,
                    _import,
                    _app,
                    _mediaFactory,
                    _transitionDescriptions );
            }
            catch ( Exception ex )
            {
                _logger.Error( "Failed to create media action for {0}: {1}", asset.AssetIdentifier, ex );
                return null;
            }

            // CreateMediaCue returns null when the destination is not a visual media file.
            FileMediaBase media = mediaCue?.MediaAction?.FileMedia;
            if ( media is null )
            {
                _logger.Error( "Failed to create media action for {0}", asset.AssetIdentifier );
                return null;
            }

            IMediaServiceResponse addResult;
            try
            {
                // The reference is keyed by the local media ID with an empty container id and
                // carries the full download details, so the media service has what it needs to
                // fetch the file itself.
                addResult = await _mediaService.AddProContentReference(
                    new AddProContentReference
                    {
                        Id = new ReferenceIdentifier
                        {
                            Uuid        = media.ID.ToString(),
                            ContainerId = string.Empty
                        },
                        Priority        = Priority.Minimum,
                        UserInitiated   = true,
                        DownloadDetails = new ProContentDownloadDetails
                        {
                            AssetIdentifier    = asset.AssetIdentifier,
                            DisplayName        = asset.DisplayName,
                            AssetType          = asset.AssetType.ToProtoAssetType(),
                            DownloadUrl        = asset.DownloadUrl.ToString(),
                            ThumbnailUrl       = asset.ThumbnailUrl.ToString(),
                            RelativePath       = asset.RelativePath.ToString()
                        }
                    },
                    new Workspace
                    {
                        Path = workspacePath
                    }
                );
            }
            catch ( Exception ex )
            {
                // A release request for the media ID is still sent before failure is reported.
                _logger.Error( "Registering {0} failed: {1}", asset.DisplayName, ex );
                await ReleaseReferenceAsync( media.ID, workspacePath );
                return null;
            }

            // An error response is logged by its code, and null is returned without a release
            // request.
            if ( addResult is MediaServiceV2ErrorResponse<RequestError> addError )
            {
                _logger.Error( "Failed to add media content reference with error {0} - {1}", addError.Error.Code, asset.DisplayName );
                return null;
            }

            // Any other response, an id that does not parse, or an empty GUID is treated as
            // failure.
            if ( addResult is not MediaServiceOkResponse<AddProContentReferenceResponse> addOk ||
                 !Guid.TryParse( addOk.Data?.AssetUuid, out Guid assetId ) ||
                 assetId == Guid.Empty )
            {
                // Without the engine's asset id the reference is released rather than left protecting an
                // asset whose identity is unknown.
                _logger.Error( "Registering {0} returned no authoritative asset identity", asset.DisplayName );
                await ReleaseReferenceAsync( media.ID, workspacePath );
                return null;
            }

            // The caller receives the engine's asset id separately from the media's own ID and
            // applies both through ApplyAuthoritativeIdentity.
            return ( mediaCue, assetId );
        }

        /// <summary>
        /// Asks the media service to remove the reference for one media ID in the given workspace.
        /// Both non-OK responses and exceptions are logged and swallowed, so callers can release in
        /// loops and cleanup paths without guarding.
        /// </summary>
        private async Task ReleaseReferenceAsync( Guid referenceId, string workspacePath )
        {
            var request = new RemoveMediaReferences
            {
                UserInitiated = true
            };
            // The identifier matches the one sent at registration: media ID as UUID with an empty
            // container id.
            request.Id.Add( new ReferenceIdentifier { Uuid = referenceId.ToString(), ContainerId = string.Empty } );
            try
            {
                IMediaServiceResponse removeResult = await _mediaService.RemoveMediaReference(
                    request,
                    new Workspace { Path = workspacePath }
                );
                // Any response other than the OK type counts as failure and is only logged.
                if ( removeResult is not MediaServiceOkResponse<RemoveMediaReferenceResponse> )
                {
                    _logger.Error( "Failed to release withdrawn ProContent reference {0}: {1}", referenceId, removeResult );
                }
            }
            catch ( Exception ex )
            {
                _logger.Error( "Failed to release withdrawn ProContent reference {0}: {1}", referenceId, ex );
            }
        }

        /// <summary>
        /// Builds an unsaved media cue for a file under the assets folder, with playback settings
        /// chosen by asset type. Returns null when the destination is not a visual media file and
        /// throws when the path falls outside the assets folder.
        /// </summary>
        private static MediaCue CreateMediaCue(
            ProContentFileDownload fileDownload,
            IFileSystem fileSystem,
            IImport import,
            IApp app,
            IMediaFactory mediaFactory,
            ITransitionDescriptionCollection transitionDescriptions )
        {
            // Throws ArgumentException for paths that escape the assets folder, which
            // RegisterAsync catches.
            string destination = CreateProContentFileDestination( fileDownload.RelativePath, fileSystem );
            if ( !destination.IsVisualMediaFile() )
            {
                return null;
            }

            var assetType  = fileDownload.AssetType;
            // The cue is named after the file without its extension, so "intro.mp4" becomes
            // "intro".
            var actionName = fileSystem.Path.GetFileNameWithoutExtension( destination );

            var mediaCue = new MediaCue(new MediaAction( mediaFactory.CreateEmptyFileMedia( destination, null ), app, transitionDescriptions), true)
            {
                Name           = actionName
            };

            // Loop is checked first, so a type flagged both Loop and Countdown gets the looping
            // background settings.
            if ( assetType.HasFlag( ProContentDownloadAssetType.Loop ) )
            {
                // Loops play on the background layer, repeat and scale to fill.
                if ( mediaCue.MediaAction is not null )
                {
                    mediaCue.MediaAction.TriggerLayer = TriggerLayer.Background;
                    if ( mediaCue.MediaAction.VideoMedia is not null )
                    {
                        mediaCue.MediaAction.VideoMedia.Transport.PlaybackBehaviorType = Pro.ssAPI.PlaybackBehaviorType.Loop;
                        mediaCue.MediaAction.VideoMedia.Drawing.ScaleBehavior          = Pro.ssAPI.ScaleBehavior.ScaleToFill;
                    }
                }
            }
            else if ( assetType.HasFlag( ProContentDownloadAssetType.Countdown ) )
            {
                // Countdowns play on the foreground layer, stop at the end and scale to fill.
                if ( mediaCue.MediaAction is not null )
                {
                    mediaCue.MediaAction.TriggerLayer = TriggerLayer.Foreground;
                    if ( mediaCue.MediaAction.VideoMedia is not null )
                    {
                        mediaCue.MediaAction.VideoMedia.Transport.PlaybackBehaviorType = Pro.ssAPI.PlaybackBehaviorType.Stop;
                        mediaCue.MediaAction.VideoMedia.Drawing.ScaleBehavior          = Pro.ssAPI.ScaleBehavior.ScaleToFill;
                    }
                }
            }
            else
            {
                // Any other asset type takes the normal import settings.
                import.ApplyImportSettings( mediaCue );
            }

            // The file media source is pointed at the destination built from the relative path.
            mediaCue.MediaAction?.FileMedia?.UpdateSource( true, new Pro.DO.Storage.RelativePath( destination, false ), true );

            // Records the ProContent origin of the file on the media, mirroring the details sent
            // with registration.
            if ( mediaCue.MediaAction?.Media is IFileMedia fileMedia )
            {
                fileMedia.File.RemoteProperties = new Media.Properties.File.ProContentFileProperties(
                    fileDownload.AssetIdentifier,
                    fileDownload.DisplayName,
                    fileDownload.DownloadUrl.ToString(),
                    fileDownload.ThumbnailUrl.ToString(),
                    fileDownload.RelativePath,
                    fileDownload.AssetType
                );
            }

            return mediaCue;
        }

        /// <summary>
        /// Joins relativePath onto the assets folder and throws ArgumentException unless the full
        /// resolved path lies strictly inside that folder. The returned path is the unresolved
        /// join, not the full path used for the check.
        /// </summary>
        internal static string CreateProContentFileDestination( string relativePath, IFileSystem fileSystem )
        {
            // Leading separators are stripped so Path.Combine does not treat the value as rooted
            // and discard the assets folder: "/loops/a.mp4" becomes "loops/a.mp4".
            relativePath = relativePath.TrimStart( fileSystem.Path.DirectorySeparatorChar, fileSystem.Path.AltDirectorySeparatorChar );

            string destination = fileSystem.Path.Combine( CommonPaths.ProContentAssets, relativePath );

            // The asset must resolve to a location inside the assets folder.
            string assetsRoot = fileSystem.Path.GetFullPath(
                string.IsNullOrEmpty( CommonPaths.ProContentAssets ) ? "." : CommonPaths.ProContentAssets );
            // The prefix ends in exactly one separator, so a sibling folder such as "AssetsOld"
            // cannot pass as a match for "Assets".
            string assetsPrefix = assetsRoot.TrimEnd( fileSystem.Path.DirectorySeparatorChar, fileSystem.Path.AltDirectorySeparatorChar )
                                  + fileSystem.Path.DirectorySeparatorChar;
            // GetFullPath collapses ".." segments, so "../other/a.mp4" resolves outside the root
            // and fails the check below.
            string resolved = fileSystem.Path.GetFullPath( fileSystem.Path.Combine( assetsRoot, relativePath ) );
            // The comparison ignores case, and a path equal to the root itself lacks the trailing
            // separator and is rejected.
            if ( !resolved.StartsWith( assetsPrefix, StringComparison.OrdinalIgnoreCase ) )
            {
                throw new ArgumentException( "The ProContent file path lies outside the assets folder.", nameof( relativePath ) );
            }

            return destination;
        }
    }
}
