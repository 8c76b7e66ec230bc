/*
 * Loads media metadata and thumbnails through the version 1 media service and turns its responses
 * into IMetadataLoader results. LoadMetadataAsync checks that the source file exists, then queries
 * the service for the reference. It maps an error state to Failed, a progress state to Pending and
 * a success state to Successful. When the service has no success state, it starts adding the
 * reference. It then either answers at once from the legacy metadata cache while the add finishes
 * in the background, or waits for the add and reports Pending or Failed. Change events from the
 * service become UUID-keyed results delivered on the UI scheduler.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Media.V1;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v1;
using Pro.SerializationInterop.RVProtoData.MediaService.v1;
using ProPresenter.DO;
using ProPresenter.DO.Media;

namespace ProPresenter.Controller.Media
{
    public class CoreMetadataLoaderV1 : IMetadataLoader
    {
        private readonly IMediaServiceV1 _mediaService;
        private readonly IImageLoader _imageLoader;
        private readonly IMediaMetadataCacheService _metadataCache;
        private readonly IAsyncExecutor _asyncExecutor;
        private readonly IFileService _fileService;
        private readonly ILogger _logger;
        private readonly IFileObservatory _fileObservatory;

        /// <summary>
        /// Built once in the constructor, so every subscriber shares one mapping of the service's
        /// change stream.
        /// </summary>
        public IObservable<IMetadataLoader.IIdentifiedResult> WhenMediaReferenceChanged { get; }

        public CoreMetadataLoaderV1(
            IMediaServiceV1 mediaService,
            IImageLoader imageLoader,
            IMediaMetadataCacheService metadataCache,
            IAsyncExecutor asyncExecutor,
            IFileService fileService,
            ILogger logger,
            IUiScheduler uiScheduler,
            IFileObservatory fileObservatory)
        {
            _mediaService = mediaService;
            _imageLoader = imageLoader;
            _metadataCache = metadataCache;
            _asyncExecutor = asyncExecutor;
            _fileService = fileService;
            _logger = logger;
            _fileObservatory = fileObservatory;
            // Each service event becomes a UuidIdentifiedResult keyed by the reference's Uuid, and
            // a reference with no Success state becomes FailedResult. Any response type other than
            // an OK MediaReference throws inside Select, which ends the sequence with an error for
            // subscribers. ObserveOn moves delivery to the UI scheduler after this mapping.
            WhenMediaReferenceChanged = mediaService.WhenMediaReferenceChanged
                .Select(r =>
                {
                    switch (r)
                    {
                        case MediaServiceOkResponse<MediaReference> response:
                            IMetadataLoader.IResult data = response.Data switch
                            {
                                { Success: null } => new IMetadataLoader.FailedResult(),
                                var reference => reference.Success.ToSuccessfulResult(imageLoader)
                            };

                            // Guid.Parse throws FormatException for a Uuid that is not a GUID, and
                            // that too surfaces as an error on the stream.
                            var uuid = Guid.Parse(response.Data.Uuid);
                            return new IMetadataLoader.UuidIdentifiedResult(uuid, data);

                        default:
                            throw new NotSupportedException("Unsupported Media Service Response encountered \"" + r.GetType().Name + "\"");
                    }
                })
                .ObserveOn(uiScheduler.Scheduler);
        }

        /// <summary>
        /// Matches only UuidIdentifiedResult values whose Identifier equals the given id, so other
        /// IIdentifiedResult kinds are dropped.
        /// </summary>
        public IObservable<IMetadataLoader.IIdentifiedResult> WhenMediaReferenceChangedFor(Guid mediaReferenceId) =>
            WhenMediaReferenceChanged.Where(r => r is IMetadataLoader.UuidIdentifiedResult result && result.Identifier == mediaReferenceId);

        /// <summary>
        /// The version 1 service keeps one thumbnail per reference, carried with its metadata, so
        /// the size asked for is not applied and a rendered thumbnail is the same one.
        /// </summary>
        public async Task<System.Windows.Media.Imaging.BitmapSource> GetThumbnailAsync(Guid mediaReferenceId, Pro.Common.Mathematics.Vector2<int> size)
        {
            var request = new RequestEnvelope.Types.GetMediaReference { Uuid = mediaReferenceId.ToString() };
            // Yields null unless the response is OK, carries a Success state, and that state
            // converts to a SuccessfulResult. All three must hold for the thumbnail to be
            // returned.
            return await _mediaService.GetMedia(request).ConfigureAwait(false) is MediaServiceOkResponse<ResponseEnvelope.Types.GetMediaReferenceResponse> { Data.State.Success: { } metadata }
                && metadata.ToSuccessfulResult(_imageLoader) is IMetadataLoader.SuccessfulResult result
                ? result.Thumbnail
                : null;
        }

        /// <summary>
        /// Delegates to GetThumbnailAsync, so the rendered and plain thumbnails are the same image
        /// here.
        /// </summary>
        public Task<System.Windows.Media.Imaging.BitmapSource> GetRenderedThumbnailAsync(Guid mediaReferenceId, Pro.Common.Mathematics.Vector2<int> size) =>
            GetThumbnailAsync(mediaReferenceId, size);

        /// <summary>
        /// The WatcherReference comes straight from the file observatory.
        /// </summary>
        public WatcherReference StartWatchingMediaFile(string path)
        {
            return _fileObservatory.StartWatching(path);
        }

        public async Task<IMetadataLoader.IResult> LoadMetadataAsync(MediaMetadataRequest request,
            bool applyTransform = false)
        {
            // A missing source file fails before any service call, so no reference is queried or
            // added for it.
            if (!_fileService.FileExists(request.Filename))
            {
                _logger.Info($"Metadata load failed; Source File does not exist: {request.TargetID} - {request.Filename}");
                return new IMetadataLoader.FailedResult();
            }

            var request2 = new RequestEnvelope.Types.GetMediaReference()
            {
                Uuid = request.TargetID.ToString()
            };
            _logger.Info($"Loading Metadata for {request.TargetID} - {request.Filename}");

            try
            {
                // Errors are checked before Progress and Success, so a state that carries an error
                // reports Failed even if other fields are set.
                if (await _mediaService.GetMedia(request2).ConfigureAwait(false) is not MediaServiceOkResponse<ResponseEnvelope.Types.GetMediaReferenceResponse> response ||
                    response.Data?.State?.Error != null)
                {
                    return new IMetadataLoader.FailedResult();
                }

                // While the service reports progress, no Success data is read and the caller gets
                // Pending.
                if (response.Data?.State?.Progress != null)
                {
                    return new IMetadataLoader.PendingResult();
                }

                // A missing Success state (with no error or progress) is taken to mean the
                // reference has not been added yet.
                if (response.Data?.State?.Success is not { } metadata)
                {
                    _logger.Info($"Failed fetching metadata due to it not being added; attempting to add it: {request.TargetID} - {request.Filename}");
                    // The add is started before the cache lookup so it runs on both paths below.
                    // It is not awaited here.
                    var addTask = AddNewMediaReferenceAsync(request);

                    // Cache hit: returns immediately from cached metadata and the cached thumbnail
                    // file. The add keeps running under _asyncExecutor, which only logs its
                    // outcome.
                    if (_metadataCache.TryGetCachedMetadata(request, out string cachedThumbnailPath, out var cachedMetadata))
                    {
                        _asyncExecutor.ExecuteAsync(async () =>
                        {
                            if (await addTask.ConfigureAwait(false) is MediaServiceV1ErrorResponse addErrorResponse)
                            {
                                // Error code 409 is logged as a warning and any other code as an
                                // error. Neither changes the result, which has already been
                                // returned.
                                if ((int)addErrorResponse.Error.Code == 409)
                                {
                                    _logger.Warning("Attempted to add the same media reference more than once {0} - {1} - {2} - {3}", request.TargetID.ToString(), request.Filename, 
                                        addErrorResponse.Error.Code, addErrorResponse.Error.Description);
                                }
                                else
                                {
                                    _logger.Error("Error Adding media Reference for for Media {0} - {1} - {2} - {3}", request.TargetID.ToString(), request.Filename,
                                        addErrorResponse.Error.Code, addErrorResponse.Error.Description);
                                }
                            }
                        });
                        _logger.Info($"Using Legacy cached metadata for {request.TargetID} - {request.Filename}");

                        return new IMetadataLoader.SuccessfulResult(cachedMetadata, 
                        _imageLoader.LoadImage(cachedThumbnailPath));
                    }

                    // Cache miss: waits for the add. Error code 409 is logged and falls through to
                    // Pending, and any other error code returns Failed. A non-error add response
                    // also ends in Pending, since no metadata is returned by this call.
                    if (await addTask.ConfigureAwait(false) is MediaServiceV1ErrorResponse errorResponse)
                    {
                        if ((int)errorResponse.Error.Code == 409)
                        {
                            _logger.Warning("Attempted to add the same media reference more than once, returning Pending result {0} - {1} - {2} - {3}", 
                                request.TargetID.ToString(), request.Filename, errorResponse.Error.Code, errorResponse.Error.Description);
                        }
                        else
                        {
                            _logger.Error("Error Adding media Reference for for Media, returning Failed result {0} - {1} - {2} - {3}", request.TargetID.ToString(), 
                                request.Filename, errorResponse.Error.Code, errorResponse.Error.Description);
                            return new IMetadataLoader.FailedResult();
                        }
                    }

                    return new IMetadataLoader.PendingResult();
                }

                // With applyTransform set, the transformation is requested and Pending is
                // returned, even though metadata is already available.
                if (applyTransform)
                {
                    await _mediaService.ApplyTransformation(request.ToApplyTransformRequestV1()); 
                    return new IMetadataLoader.PendingResult();
                }

                return metadata.ToSuccessfulResult(_imageLoader);
            }
            catch (MediaApplicationException)
            {
                // Only MediaApplicationException is turned into Failed here; other exceptions
                // propagate to the caller.
                _logger.Warning($"Error encountered loading metadata for {request.TargetID} - {request.Filename}");
                return new IMetadataLoader.FailedResult();
            }
        }

        /// <summary>
        /// Converts the request with ToAddMediaRequestV1(true) and returns the service's raw
        /// response, which the caller inspects for MediaServiceV1ErrorResponse.
        /// </summary>
        private async Task<IMediaServiceResponse> AddNewMediaReferenceAsync(MediaMetadataRequest request)
        {
            return await _mediaService.AddMediaReference(request.ToAddMediaRequestV1(true));
        }
    }
}
