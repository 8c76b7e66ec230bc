/*
 * Loads media metadata and thumbnails from a media service, and republishes the service's
 * media-reference change reports as identified results. LoadMetadataAsync merges concurrent
 * identical requests through a dictionary of lazy tasks, and an eight-slot semaphore caps those
 * loads together with change mapping. Change reports move to the background scheduler and pass
 * through MediaReferenceChangeQueue, which maps them one at a time per reference key. The results
 * merge with decoded-thumbnail notices and are shared on the UI scheduler. ReferenceRouter splits
 * that shared stream by reference id, and GetRenderedThumbnailAsync uses it to wait for a pending
 * render before fetching.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Media.V2;
using Pro.Common.Background;
using Pro.Common.Concurrency;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using Pro.SerializationInterop.RVProtoData.MediaService.v2;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Media;
using ReferenceIdentifier = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.ReferenceIdentifier;
using System.Linq;

namespace ProPresenter.Controller.Media;

/// <summary>
/// Serves as both the metadata loader and the thumbnail source; the constructor registers the
/// instance with MediaThumbnailImages, so thumbnail fetches there come back through
/// GetThumbnailAsync and OnThumbnailDecoded.
/// </summary>
public class CoreMetadataLoaderV2 : IMetadataLoader, IMediaThumbnailSource
{
    private readonly IMediaServiceV2 _mediaService;
    private readonly IImageLoader _imageLoader;
    private readonly IMediaMetadataCacheService _metadataCache;
    private readonly IAsyncExecutor _asyncExecutor;
    private readonly ILogger _logger;
    /// <summary>
    /// Shared by LoadMetadataGatedAsync and MapMediaReferenceChangeAsync, so at most eight metadata
    /// loads and change mappings run at once in total, not eight of each.
    /// </summary>
    private readonly SemaphoreSlim _metadataFetchGate = new(8, 8);
    /// <summary>
    /// Keyed by InFlightRequestKey. A caller that arrives while an identical load is running gets
    /// the same task; the entry is removed when the load ends, so a later identical request starts
    /// a fresh load.
    /// </summary>
    private readonly ConcurrentDictionary<string, Lazy<Task<IMetadataLoader.IResult>>> _inFlightRequests = new();
    /// <summary>
    /// Decoded-thumbnail notices bypass the change queue and the background scheduler; they join
    /// WhenMediaReferenceChanged only in its Observable.Create, so they reach subscribers only
    /// while that shared stream is connected.
    /// </summary>
    private readonly Subject<IMetadataLoader.IIdentifiedResult> _thumbnailDecoded = new();
    private readonly MediaReferenceChangeQueue _mediaReferenceChangeQueue;
    private readonly ReferenceRouter _referenceRouter;

    /// <summary>
    /// A single shared stream: the first subscriber connects both sources and the change queue, and
    /// disposing the last subscriber disconnects them, which runs Finally and stops that
    /// connection's queued work.
    /// </summary>
    public IObservable<IMetadataLoader.IIdentifiedResult> WhenMediaReferenceChanged { get; }

    public CoreMetadataLoaderV2(
        IMediaServiceV2 mediaService,
        IImageLoader imageLoader,
        IMediaMetadataCacheService metadataCache,
        IAsyncExecutor asyncExecutor,
        ILogger logger,
        IUiScheduler uiScheduler,
        IThreadPoolScheduler backgroundScheduler,
        IChangeDirectoryPrompt changeDirectoryPrompt)
    {
        _mediaService = mediaService;
        _imageLoader = imageLoader;
        _metadataCache = metadataCache;
        _asyncExecutor = asyncExecutor;
        _logger = logger;
        // The queue is given the mapping function, so every change report is mapped under the
        // per-key ordering and the shared semaphore.
        _mediaReferenceChangeQueue = new MediaReferenceChangeQueue(MapMediaReferenceChangeAsync);

        MediaThumbnailImages.UseSource(this);

        // On a directory change the thumbnail images are cleared; the completion action does
        // nothing.
        changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(
            ClearAction: MediaThumbnailImages.Clear,
            ChangeCompleteAction: () => { }));

        var mediaReferenceChanges = mediaService.WhenMediaReferenceChanged;

        // The mapping runs on backgroundScheduler and may perform metadata cache I/O,
        // so the shared stream hops to UiScheduler after it.
        var referenceResults = Observable.Defer(() =>
        {
            // Inside Defer each connection of the shared stream gets its own Connection, so
            // stopping it on disconnect cancels only the work queued during that connection and
            // leaves a later reconnection untouched.
            var connection = _mediaReferenceChangeQueue.Connect();

            // Each report becomes an inner observable that yields one result when its key's turn
            // comes. Merge runs different keys concurrently, and Finally stops the connection when
            // the subscription is disposed, errors or completes.
            return mediaReferenceChanges
                .ObserveOn(backgroundScheduler.Scheduler)
                .Select(response => _mediaReferenceChangeQueue.Enqueue(connection, MediaResponseKey(response), response))
                .Merge()
                .Finally(() => _mediaReferenceChangeQueue.Stop(connection));
        });

        // The subject is subscribed with OnNext only, so it never ends the stream; the reference
        // results get the full observer, so a mapping error or completion there ends the shared
        // stream for every subscriber.
        WhenMediaReferenceChanged = Observable.Create<IMetadataLoader.IIdentifiedResult>(observer =>
                new CompositeDisposable(
                    _thumbnailDecoded.Subscribe(observer.OnNext),
                    referenceResults.Subscribe(observer)))
            .ObserveOn(uiScheduler.Scheduler)
            .Publish()
            .RefCount();
        // The router takes the shared stream but subscribes to it only when its first
        // per-reference subscriber arrives.
        _referenceRouter = new ReferenceRouter(WhenMediaReferenceChanged);
    }

    /// <summary>
    /// Observable.Create delays registration with the router until subscription, and disposing the
    /// subscription removes the observer from that reference's route.
    /// </summary>
    public IObservable<IMetadataLoader.IIdentifiedResult> WhenMediaReferenceChangedFor(Guid mediaReferenceId)
    {
        return Observable.Create<IMetadataLoader.IIdentifiedResult>(observer =>
            _referenceRouter.Subscribe(mediaReferenceId, observer));
    }

    // Maps a Core media-reference change into DO's IIdentifiedResult for downstream consumers.
    // References still in progress or downloading map to a pending state, import success maps
    // to ImportedResult and Core errors map to FailedResult.
    private async Task<IMetadataLoader.IIdentifiedResult> MapMediaReferenceChangeAsync(IMediaServiceResponse r)
    {
        // Mapping waits on the same gate as metadata loads; the thumbnail fetch inside
        // ResolveThumbnailDisplayAsync therefore also runs while holding a slot.
        await _metadataFetchGate.WaitAsync().ConfigureAwait(false);
        try
        {
            switch (r)
            {
                case MediaServiceOkResponse<MediaReference> { Data: var reference }:
                {
                    // Success is checked first, so a reference carrying both Success and Progress
                    // maps to its success state. Progress or Downloading maps to Pending with null
                    // metadata and ThumbnailUnchanged; a reference with none of the three maps to
                    // FailedResult(false). Guid.Parse throws on a malformed Uuid, and that
                    // exception reaches ProcessAsync.
                    var identifiedResult = reference.Success is not null
                        ? new IMetadataLoader.UuidIdentifiedResult(
                            Guid.Parse(reference.Id.Uuid),
                            MediaServiceExtensions.ToMediaReferenceStateResult(reference.Success, await ResolveThumbnailDisplayAsync(reference.Id, reference.Success).ConfigureAwait(false)))
                        : reference.Progress is not null || reference.Downloading is not null
                            ? new IMetadataLoader.UuidIdentifiedResult(
                                Guid.Parse(reference.Id.Uuid),
                                new IMetadataLoader.MediaReferenceStateResult(new IMetadataLoader.MediaReferenceState(
                                    MediaAvailability.Pending,
                                    null,
                                    new IMetadataLoader.ThumbnailUnchanged())))
                            : new IMetadataLoader.UuidIdentifiedResult(
                                Guid.Parse(reference.Id.Uuid),
                                new IMetadataLoader.FailedResult(false));
                    return identifiedResult;
                }
                case MediaServiceOkResponse<ImportSuccessData> { Data: var data }:
                {
                    // An import with no final URL is reported as a failure that is not a missing
                    // asset.
                    var innerResult = data.FinalUrl == null
                        ? (IMetadataLoader.IResult)new IMetadataLoader.FailedResult(false)
                        : new IMetadataLoader.ImportedResult(data.MediaReferenceId, data.FinalUrl);
                    return new IMetadataLoader.UuidIdentifiedResult(data.MediaReferenceId, innerResult);
                }
                // Only errors that name a reference id are handled, and noAsset can be true only
                // for a MediaReference error that passes IsNoAsset; an error response without an
                // id falls to the default case.
                case IMediaServiceErrorResponse er when er.MediaReferenceId is { } id:
                {
                    var noAsset = er is MediaServiceV2ErrorResponse<MediaReference.Types.Error> { Error: var error }
                        && IsNoAsset(error);
                    return new IMetadataLoader.UuidIdentifiedResult(id, new IMetadataLoader.FailedResult(noAsset));
                }
                default:
                    // Thrown inside the try, so the finally still releases the gate; ProcessAsync
                    // catches the exception, stops the connection and errors the stream.
                    throw new NotSupportedException($"Unsupported Media Service Response encountered \"{r.GetType().Name}\"");
            }
        }
        finally
        {
            _metadataFetchGate.Release();
        }
    }

    // Core reports an absent or unreachable asset as an error whose description says so and whose
    // code is the protobuf default, while other failures report a real status code. The code
    // discriminates, so only a default-coded failure naming a missing asset counts as no asset.
    private static bool IsNoAsset(MediaReference.Types.Error error) =>
        error.Code == MediaReference.Types.Error.Types.ErrorCode.NoError &&
        (error.Description.StartsWith("no asset", StringComparison.Ordinal) ||
         error.Description.StartsWith("no snapshot", StringComparison.Ordinal));

    // Identifies the media reference a Core change report concerns, for arrival ordering.
    private static string MediaResponseKey(IMediaServiceResponse response) => response switch
    {
        MediaServiceOkResponse<MediaReference> { Data.Id.Uuid: var uuid } => uuid,
        MediaServiceOkResponse<ImportSuccessData> { Data.MediaReferenceId: var id } => id.ToString(),
        IMediaServiceErrorResponse { MediaReferenceId: var id } => id.ToString() ?? string.Empty,
        _ => response.GetType().FullName ?? response.GetType().Name
    };

    /// <summary>
    /// Decides the thumbnail state in three steps. The policy may forbid a request, which gives
    /// Unchanged. An advertised-ready thumbnail gives Ready without a fetch. Otherwise the
    /// thumbnail is fetched: non-empty image bytes give Ready, Pending gives Unchanged, and
    /// anything else, including an empty image or a failed response (null), gives Placeholder.
    /// </summary>
    private async Task<IMetadataLoader.ThumbnailDisplay> ResolveThumbnailDisplayAsync(ReferenceIdentifier id, MediaReferenceInfo referenceInfo)
    {
        if (!MediaReferenceThumbnailPolicy.CanRequestThumbnail(referenceInfo))
        {
            return new IMetadataLoader.ThumbnailUnchanged();
        }

        if (MediaReferenceThumbnailPolicy.IsThumbnailAdvertisedReady(referenceInfo))
        {
            return new IMetadataLoader.ThumbnailReady(Guid.Parse(id.Uuid));
        }

        var thumbnailResponse = await GetCanonicalThumbnailAsync(id.Uuid).ConfigureAwait(false);
        if (thumbnailResponse is { ResultCase: GetThumbnailResponse.ResultOneofCase.Image, Data.IsEmpty: false })
        {
            return new IMetadataLoader.ThumbnailReady(Guid.Parse(id.Uuid));
        }

        // For example, a response whose ResultCase is Image but whose Data is empty does not match
        // either pattern and becomes ThumbnailPlaceholder.
        return thumbnailResponse is { ResultCase: GetThumbnailResponse.ResultOneofCase.Pending }
            ? new IMetadataLoader.ThumbnailUnchanged()
            : new IMetadataLoader.ThumbnailPlaceholder();
    }

    /// <summary>
    /// Every fetch in this class uses this same request shape: empty container id and zero width
    /// and height. Any response other than an OK thumbnail response becomes null, so callers treat
    /// a service failure the same as having no image.
    /// </summary>
    private async Task<GetThumbnailResponse?> GetCanonicalThumbnailAsync(string uuid)
    {
        var response = await _mediaService.GetThumbnail(new GetThumbnail
        {
            Id = new ReferenceIdentifier { ContainerId = string.Empty, Uuid = uuid },
            Width = 0,
            Height = 0
        }).ConfigureAwait(false);
        return response is MediaServiceOkResponse<GetThumbnailResponse> ok ? ok.Data : null;
    }

    /// <summary>
    /// Gets the small preview thumbnail bitmap for a media reference.
    /// </summary>
    public Task<BitmapSource?> GetThumbnailAsync(Guid mediaReferenceId) =>
        GetThumbnailAsync(mediaReferenceId, MediaThumbnailSize.SmallPreviewSize);

    /// <summary>
    /// Gets a thumbnail bitmap for a media reference at a requested size.
    /// </summary>
    public async Task<BitmapSource?> GetThumbnailAsync(Guid mediaReferenceId, Vector2<int> size)
    {
        // The requested size is applied only when decoding; the fetch itself is the same for every
        // size.
        var response = await GetCanonicalThumbnailAsync(mediaReferenceId.ToString()).ConfigureAwait(false);
        return Decode(response, size);
    }

    /// <summary>
    /// Requests a thumbnail at the given size, waiting for a pending thumbnail render of this
    /// reference to complete before fetching.
    /// </summary>
    public async Task<BitmapSource?> GetRenderedThumbnailAsync(Guid mediaReferenceId, Vector2<int> size)
    {
        // Continuations run asynchronously, so completing this source from a notification on the
        // UI scheduler does not run the rest of this method inline on that thread.
        var rendered = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        // The subscription is made before the first fetch, so a change that arrives between that
        // fetch and the wait is not missed. Error and completion also release the wait, so the
        // method returns when the stream ends. The using disposes the subscription when the method
        // returns.
        using var subscription = WhenMediaReferenceChangedFor(mediaReferenceId)
            .Where(change => !IsStillRendering(change))
            .Subscribe(_ => rendered.TrySetResult(), error => rendered.TrySetResult(), () => rendered.TrySetResult());

        var preThumb = await GetCanonicalThumbnailAsync(mediaReferenceId.ToString()).ConfigureAwait(false);
        // Only a Pending result waits. An image, another result or a failed fetch goes straight to
        // the second fetch.
        if (preThumb?.ResultCase == GetThumbnailResponse.ResultOneofCase.Pending)
        {
            await rendered.Task.ConfigureAwait(false);
        }

        // The thumbnail is fetched again even when the first fetch already had an image, so the
        // bitmap reflects the state after any wait.
        var thumbnailResponse = await GetCanonicalThumbnailAsync(mediaReferenceId.ToString()).ConfigureAwait(false);
        return Decode(thumbnailResponse, size);
    }

    // Whether a change announces that rendering is still in progress.
    private static bool IsStillRendering(IMetadataLoader.IIdentifiedResult change) =>
        change is IMetadataLoader.UuidIdentifiedResult { Result: IMetadataLoader.PendingResult or IMetadataLoader.MediaReferenceStateResult { State.Thumbnail: IMetadataLoader.ThumbnailUnchanged } };

    /// <summary>
    /// Returns null unless the response holds non-empty image bytes; the image loader decodes those
    /// bytes at the requested width and height.
    /// </summary>
    private BitmapSource? Decode(GetThumbnailResponse? response, Vector2<int> size) =>
        response is { ResultCase: GetThumbnailResponse.ResultOneofCase.Image, Data.IsEmpty: false }
            ? _imageLoader.ToBitmapSource(response.Data.ToByteArray(), size.X, size.Y)
            : null;

    /// <summary>
    /// Called by MediaThumbnailImages after a thumbnail is decoded, so subscribers
    /// on WhenMediaReferenceChanged are notified that the in-cache bitmap is now ready.
    /// </summary>
    public void OnThumbnailDecoded(Guid mediaReferenceId)
    {
        // The router delivers this notice to subscribers for that id. Because IsStillRendering is
        // false for ThumbnailDecodedResult, the notice also releases a GetRenderedThumbnailAsync
        // call that is waiting on the same reference.
        _thumbnailDecoded.OnNext(new IMetadataLoader.UuidIdentifiedResult(
            mediaReferenceId, new IMetadataLoader.ThumbnailDecodedResult()));
    }

    public Task<IMetadataLoader.IResult> LoadMetadataAsync(MediaMetadataRequest request, bool applyTransform = false)
    {
        // Two requests share a load only when every field in the key matches, including
        // applyTransform.
        var key = InFlightRequestKey(request, applyTransform);
        // GetOrAdd may run its factory more than once under a race, but only one Lazy is stored.
        // Value is read only from that stored instance, and ExecutionAndPublication makes it start
        // the load only once.
        var lazy = _inFlightRequests.GetOrAdd(key, _ =>
            new Lazy<Task<IMetadataLoader.IResult>>(
                () => LoadMetadataGatedAsync(request, applyTransform, key),
                LazyThreadSafetyMode.ExecutionAndPublication));
        return lazy.Value;
    }

    private async Task<IMetadataLoader.IResult> LoadMetadataGatedAsync(MediaMetadataRequest request, bool applyTransform, string key)
    {
        try
        {
            // The wait sits inside the outer try, so the key is removed even if waiting or loading
            // throws.
            await _metadataFetchGate.WaitAsync().ConfigureAwait(false);
            try
            {
                return await LoadMetadataCoreAsync(request, applyTransform).ConfigureAwait(false);
            }
            finally
            {
                _metadataFetchGate.Release();
            }
        }
        finally
        {
            // A request that arrives after this removal starts a new load instead of receiving the
            // finished task.
            _inFlightRequests.TryRemove(key, out _);
        }
    }

    /// <summary>
    /// Joins eight values with '|'. For example, the same TargetID and Filename with applyTransform
    /// true and false give two different keys and so two separate loads.
    /// </summary>
    private static string InFlightRequestKey(MediaMetadataRequest request, bool applyTransform) =>
        string.Join("|",
            request.TargetID,
            request.Filename,
            request.BuildTransformFingerprint(),
            request.NativeRotationInitialized,
            request.IsImport,
            request.ProContentDownloadId,
            request.WasRequestUserInitiated,
            applyTransform);

    /// <summary>
    /// Checks the service state in a fixed order. A non-OK response gives Failed(false), a state
    /// error gives Failed with IsNoAsset, and Progress gives Pending. A missing Success leads to
    /// the fallbacks below. Otherwise a transform request returns Pending and any other request
    /// gets its thumbnail resolved.
    /// </summary>
    private async Task<IMetadataLoader.IResult> LoadMetadataCoreAsync(MediaMetadataRequest request, bool applyTransform)
    {
        var getMedia = new RequestEnvelope.Types.GetMediaReference
        {
            Id = new ReferenceIdentifier
            {
                ContainerId = string.Empty,
                Uuid = request.TargetID.ToString()
            }
        };

        _logger.Info("Loading Metadata for {0} - {1}", request.TargetID.ToString(), request.Filename);

        try
        {
            var mediaResponse = await _mediaService.GetMedia(getMedia).ConfigureAwait(false);
            if (mediaResponse is not MediaServiceOkResponse<ResponseEnvelope.Types.GetMediaReferenceResponse> okResponse)
            {
                return new IMetadataLoader.FailedResult(false);
            }

            if (okResponse.Data?.State?.Error is { } awaitedStateError)
            {
                // A failure reported by Core ends this load; it records whether the asset is missing.
                return new IMetadataLoader.FailedResult(IsNoAsset(awaitedStateError));
            }

            if (okResponse.Data?.State?.Progress is not null)
            {
                return new IMetadataLoader.PendingResult();
            }

            var referenceInfo = okResponse.Data?.State?.Success;
            if (referenceInfo is null)
            {
                // A request tied to a content download is reported as Pending before the legacy
                // cache is consulted.
                if (!string.IsNullOrEmpty(request.ProContentDownloadId))
                {
                    _logger.Info(
                        "ProContent media reference should already exist from AddProContentReference; returning Pending result: {0} - {1} - {2}",
                        request.TargetID.ToString(),
                        request.Filename,
                        request.ProContentDownloadId);
                    return new IMetadataLoader.PendingResult();
                }

                if (_metadataCache.TryGetCachedMetadata(request, out var thumbnailPath, out var md))
                {
                    _logger.Info("Using Legacy cached metadata for {0} - {1}", request.TargetID.ToString(), request.Filename);
                    // Fire-and-forget: re-import the legacy file in the background; do not block
                    // the caller waiting for the import to complete.
                    var addTask = AddNewMediaReferenceAsync(request);
                    _ = _asyncExecutor.ExecuteAsync(async () =>
                    {
                        if (await addTask.ConfigureAwait(false) is MediaServiceV2ErrorResponse<RequestError> { Error: var error})
                        {
                            if (error.Code == RequestError.Types.ErrorCode.Conflict)
                            {
                                _logger.Warning(
                                    "Attempted to add the same media reference more than once {0} - {1} - {2} - {3}",
                                    request.TargetID.ToString(),
                                    request.Filename,
                                    error.Code,
                                    error.Description);
                            }
                            else
                            {
                                _logger.Error(
                                    "Error Adding media Reference for for Media {0} - {1} - {2} - {3}",
                                    request.TargetID.ToString(),
                                    request.Filename,
                                    error.Code,
                                    error.Description);
                            }
                        }
                    });
                    
                    // The cached image is loaded synchronously. When it loads, it is seeded into
                    // MediaThumbnailImages under the target id and reported as Ready; when it does
                    // not, the result uses a placeholder.
                    var image = _imageLoader.LoadImage(thumbnailPath);
                    IMetadataLoader.ThumbnailDisplay thumbnailDisplay;
                    if (image is not null)
                    {
                        MediaThumbnailImages.Seed(request.TargetID, image);
                        thumbnailDisplay = new IMetadataLoader.ThumbnailReady(request.TargetID);
                    }
                    else
                    {
                        thumbnailDisplay = new IMetadataLoader.ThumbnailPlaceholder();
                    }

                    // Availability and metadata come from the legacy cache, not from the service.
                    return new IMetadataLoader.MediaReferenceStateResult(
                        new IMetadataLoader.MediaReferenceState(md.Availability, md, thumbnailDisplay)
                    );
                }

                // With no cached metadata and no filename there is nothing to wait for, so the
                // reference is reported as failed and not as a missing asset.
                if (string.IsNullOrEmpty(request.Filename))
                {
                    _logger.Info("Core holds no reference for {0} and the request names no file; reporting it missing", request.TargetID.ToString());
                    return new IMetadataLoader.FailedResult(false);
                }

                // A named file without a Core reference or cache entry is reported as Pending.
                _logger.Info("Core holds no reference yet for {0} - {1}; waiting for the producer that adds it", request.TargetID.ToString(), request.Filename);
                return new IMetadataLoader.PendingResult();
            }

            if (applyTransform)
            {
                // The outcome of ApplyTransformation is not inspected; the caller always receives
                // Pending on this path.
                await _mediaService.ApplyTransformation(request.ToApplyTransformRequestV2());
                return new IMetadataLoader.PendingResult();
            }

            // getMedia.Id is reused, so the thumbnail is requested for the same reference id the
            // state was loaded for.
            var thumbnail = await ResolveThumbnailDisplayAsync(getMedia.Id, referenceInfo).ConfigureAwait(false);
            return referenceInfo.ToMediaReferenceStateResult(thumbnail);
        }
        catch (MediaApplicationException)
        {
            // Only MediaApplicationException becomes Failed(false); any other exception faults the
            // returned task, and LoadMetadataGatedAsync still releases the gate and removes the
            // key.
            _logger.Warning("Error encountered loading metadata for {0} - {1}", request.TargetID.ToString(), request.Filename);
            return new IMetadataLoader.FailedResult(false);
        }
    }

    private async Task<IMediaServiceResponse> AddNewMediaReferenceAsync(MediaMetadataRequest request)
    {
        return await _mediaService.AddMediaReference(request.ToAddMediaRequestV2(true));
    }

    /// <summary>
    /// Fans the shared stream out by reference id using one Subject per id. A single source
    /// subscription is created for the first subscriber and disposed when the last route is
    /// removed. After the source errors or completes, that terminal notification is replayed to
    /// every later subscriber.
    /// </summary>
    private sealed class ReferenceRouter
    {
        private readonly IObservable<IMetadataLoader.IIdentifiedResult> _source;
        /// <summary>
        /// Writes happen under _routeLock; Dispatch reads without the lock, which the concurrent
        /// dictionary allows.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, Subject<IMetadataLoader.IIdentifiedResult>> _routes = new();
        private readonly System.Threading.Lock _routeLock = new();
        /// <summary>
        /// Null while disconnected; set only by the first subscription after a disconnect.
        /// </summary>
        private IDisposable? _connection;
        /// <summary>
        /// Null until the source terminates; afterwards it holds the action that repeats the error
        /// or completion.
        /// </summary>
        private Action<IObserver<IMetadataLoader.IIdentifiedResult>>? _terminal;

        public ReferenceRouter(IObservable<IMetadataLoader.IIdentifiedResult> source)
        {
            _source = source;
        }

        public IDisposable Subscribe(Guid mediaReferenceId, IObserver<IMetadataLoader.IIdentifiedResult> observer)
        {
            Action<IObserver<IMetadataLoader.IIdentifiedResult>>? terminal;
            lock (_routeLock)
            {
                // The terminal check and the route registration happen under the same lock, so a
                // subscriber either joins a live route or receives the terminal notification,
                // never neither.
                terminal = _terminal;
                if (terminal is null)
                {
                    var route = _routes.GetOrAdd(mediaReferenceId, _ => new Subject<IMetadataLoader.IIdentifiedResult>());
                    var subscription = route.Subscribe(observer);
                    // ??= connects to the source only when no connection exists, so many routes
                    // share one subscription.
                    _connection ??= _source.Subscribe(Dispatch, DispatchError, DispatchCompleted);
                    return Disposable.Create(() => Unsubscribe(mediaReferenceId, route, subscription));
                }
            }

            // Called outside the lock. A late subscriber receives the same error or completion at
            // once and gets nothing to dispose.
            terminal(observer);
            return Disposable.Empty;
        }

        private void Unsubscribe(Guid mediaReferenceId, Subject<IMetadataLoader.IIdentifiedResult> route, IDisposable subscription)
        {
            // The route is removed only when its last observer leaves. The source connection is
            // disposed outside the lock once no routes remain, so the disposal and the Finally it
            // runs do not execute while the lock is held.
            IDisposable? connection = null;
            lock (_routeLock)
            {
                subscription.Dispose();
                if (route.HasObservers)
                {
                    return;
                }

                _routes.TryRemove(mediaReferenceId, out _);
                if (_routes.IsEmpty)
                {
                    connection = _connection;
                    _connection = null;
                }
            }

            connection?.Dispose();
        }

        private void Dispatch(IMetadataLoader.IIdentifiedResult result)
        {
            // Results that are not UuidIdentifiedResult, and ids that have no route, are dropped.
            if (result is IMetadataLoader.UuidIdentifiedResult { Identifier: var id }
                && _routes.TryGetValue(id, out var route))
            {
                route.OnNext(result);
            }
        }

        private void DispatchError(Exception error)
        {
            Terminate(observer => observer.OnError(error));
        }

        private void DispatchCompleted()
        {
            Terminate(observer => observer.OnCompleted());
        }

        /// <summary>
        /// Records the terminal action, snapshots and clears the routes, then notifies each Subject
        /// outside the lock. Subject passes the notification to all its observers. The connection
        /// is only nulled, since the source has already ended.
        /// </summary>
        private void Terminate(Action<IObserver<IMetadataLoader.IIdentifiedResult>> notify)
        {
            Subject<IMetadataLoader.IIdentifiedResult>[] routes;
            lock (_routeLock)
            {
                _terminal = notify;
                routes = _routes.Values.ToArray();
                _routes.Clear();
                _connection = null;
            }

            foreach (var route in routes)
            {
                notify(route);
            }
        }
    }

    /// <summary>
    /// Serializes media-reference transformations by reference id while allowing unrelated references
    /// to proceed concurrently. Connection stop is an epoch boundary: already-started transformations
    /// finish, queued transformations from that connection are cancelled, and later connections are
    /// unaffected.
    /// </summary>
    private sealed class MediaReferenceChangeQueue
    {
        private readonly Func<IMediaServiceResponse, Task<IMetadataLoader.IIdentifiedResult>> _map;
        private readonly System.Threading.Lock _lock = new();
        /// <summary>
        /// A key is present exactly while it has a current or pending entry; StartNext removes it
        /// once both are empty.
        /// </summary>
        private readonly Dictionary<string, KeyQueue> _queues = [];
        /// <summary>
        /// Starts completed so WhenIdle is finished before any work; it is replaced with an
        /// incomplete source when the first key appears and completed when the last key goes.
        /// </summary>
        private TaskCompletionSource _idle = CompletedSource();

        public MediaReferenceChangeQueue(Func<IMediaServiceResponse, Task<IMetadataLoader.IIdentifiedResult>> map)
        {
            _map = map;
        }

        // Test and diagnostic observation point. The queue serializes work per key and
        // removes a key when its last pending or current transformation completes.
        // Pending work is driven by completion continuations rather than periodic polling.
        public int ActiveKeyCount
        {
            get
            {
                lock (_lock)
                {
                    return _queues.Count;
                }
            }
        }

        /// <summary>
        /// Returns the current idle task. Work enqueued while busy keeps the same task, which
        /// completes only when every key is gone.
        /// </summary>
        public Task WhenIdle
        {
            get
            {
                lock (_lock)
                {
                    return _idle.Task;
                }
            }
        }

        /// <summary>
        /// One Connection per subscription of the reference stream; its IsStopped flag marks the
        /// end of that connection's queued work.
        /// </summary>
        public Connection Connect()
        {
            return new Connection();
        }

        public IObservable<IMetadataLoader.IIdentifiedResult> Enqueue(
            Connection connection,
            string key,
            IMediaServiceResponse response)
        {
            // Nothing is queued until subscription; Merge subscribes to each inner observable as
            // it arrives, which places the report in its key's queue.
            return Observable.Create<IMetadataLoader.IIdentifiedResult>(observer =>
            {
                var entry = new Entry(connection, response, observer);
                var startable = false;

                lock (_lock)
                {
                    // A stopped connection adds no entry; the observer is completed below without
                    // a value.
                    if (!connection.IsStopped)
                    {
                        // The first key after an idle period installs a new incomplete idle
                        // source, so callers that read WhenIdle from now on wait for this work.
                        if (_queues.Count == 0)
                        {
                            _idle = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
                        }

                        if (!_queues.TryGetValue(key, out var queue))
                        {
                            queue = new KeyQueue();
                            _queues.Add(key, queue);
                        }

                        entry.Node = queue.Pending.AddLast(entry);
                        // Starts now only if nothing is running for the key; otherwise the running
                        // entry's Finish starts the next one.
                        startable = queue.Current is null;
                    }
                }

                if (connection.IsStopped)
                {
                    observer.OnCompleted();
                    return Disposable.Empty;
                }

                if (startable)
                {
                    // Called outside the lock because it may begin mapping and reach observers.
                    StartNext(key);
                }

                // Disposing the inner subscription cancels the entry whether it is queued or
                // running.
                return Disposable.Create(() => Cancel(key, entry));
            });
        }

        public void Stop(Connection connection)
        {
            StopConnection(connection);
        }

        /// <summary>
        /// Skips leading entries whose connection has stopped. When nothing remains it removes the
        /// key and, if that was the last key, completes the idle source. Otherwise it moves the
        /// head into Current and starts mapping it. It returns early when the key is missing or
        /// already busy.
        /// </summary>
        private void StartNext(string key)
        {
            Entry? entry;
            TaskCompletionSource? idle = null;

            lock (_lock)
            {
                if (!_queues.TryGetValue(key, out var queue) || queue.Current is not null)
                {
                    return;
                }

                while (queue.Pending.First is { } first && first.Value.Connection.IsStopped)
                {
                    queue.Pending.RemoveFirst();
                    first.Value.Node = null;
                }

                if (queue.Pending.First is null)
                {
                    _queues.Remove(key);
                    if (_queues.Count == 0)
                    {
                        idle = _idle;
                    }

                    entry = null;
                }
                else
                {
                    entry = queue.Pending.First.Value;
                    queue.Pending.RemoveFirst();
                    entry.Node = null;
                    queue.Current = entry;
                }
            }

            idle?.TrySetResult();

            if (entry is not null)
            {
                // Mapping is started without awaiting; ProcessAsync calls Finish on every path,
                // which advances the queue.
                _ = ProcessAsync(key, entry);
            }
        }

        private async Task ProcessAsync(string key, Entry entry)
        {
            IMetadataLoader.IIdentifiedResult result;
            try
            {
                result = await _map(entry.Response).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                try
                {
                    // A mapping failure stops the whole connection, completing its queued entries
                    // without values. This entry's observer gets the error only if this call
                    // performed the stop and the entry was not cancelled; a second stop from
                    // Finally then returns false.
                    if (StopConnection(entry.Connection) && !entry.IsTerminal)
                    {
                        entry.Observer.OnError(ex);
                    }

                    return;
                }
                finally
                {
                    Finish(key, entry);
                }
            }

            // A result is discarded if the connection stopped or the entry was cancelled while it
            // was being mapped; the mapping itself still ran to the end.
            if (!CanPublish(entry))
            {
                Finish(key, entry);
                return;
            }

            try
            {
                entry.Observer.OnNext(result);
                // Marked terminal before OnCompleted, so the Cancel that runs when the completed
                // subscription is disposed returns early without touching the queue.
                entry.BeginTerminal();
                entry.Observer.OnCompleted();
            }
            finally
            {
                // Finish runs even if an observer throws, so the key is never left busy.
                Finish(key, entry);
            }
        }

        private bool CanPublish(Entry entry)
        {
            lock (_lock)
            {
                return !entry.Connection.IsStopped && !entry.IsTerminal;
            }
        }

        /// <summary>
        /// Returns false when the connection is already stopped, so only the first caller cancels
        /// and completes. Pending entries of this connection are removed from every key. Keys left
        /// with no current and no pending entries are removed, and keys with no current but pending
        /// entries from other connections are restarted.
        /// </summary>
        private bool StopConnection(Connection connection)
        {
            Entry[] cancelled;
            string[] startable;
            TaskCompletionSource? idle = null;

            lock (_lock)
            {
                if (connection.IsStopped)
                {
                    return false;
                }

                connection.IsStopped = true;
                // Cancel only queued intentions. A task already in flight may finish its transformation.
                var cancelledEntries = new List<Entry>();
                var startableKeys = new List<string>();
                var emptyKeys = new List<string>();

                foreach (var pair in _queues)
                {
                    var queue = pair.Value;
                    for (var node = queue.Pending.First; node is not null;)
                    {
                        var next = node.Next;
                        if (ReferenceEquals(node.Value.Connection, connection))
                        {
                            queue.Pending.Remove(node);
                            node.Value.Node = null;
                            cancelledEntries.Add(node.Value);
                        }

                        node = next;
                    }

                    // Keys that have a running entry are left as they are; that entry's Finish
                    // restarts them.
                    if (queue.Current is null)
                    {
                        if (queue.Pending.Count == 0)
                        {
                            emptyKeys.Add(pair.Key);
                        }
                        else
                        {
                            startableKeys.Add(pair.Key);
                        }
                    }
                }

                foreach (var key in emptyKeys)
                {
                    _queues.Remove(key);
                }

                if (_queues.Count == 0)
                {
                    idle = _idle;
                }

                cancelled = cancelledEntries.ToArray();
                startable = startableKeys.ToArray();
            }

            // Completed outside the lock; entries already cancelled by their subscriber are
            // skipped so they are not completed twice.
            foreach (var entry in cancelled)
            {
                if (!entry.IsTerminal)
                {
                    entry.BeginTerminal();
                    entry.Observer.OnCompleted();
                }
            }

            idle?.TrySetResult();
            foreach (var key in startable)
            {
                StartNext(key);
            }

            return true;
        }

        /// <summary>
        /// Marks the entry terminal. A queued entry is unlinked from Pending. A running entry has a
        /// null Node, so nothing is removed, and CanPublish later discards its result.
        /// </summary>
        private void Cancel(string key, Entry entry)
        {
            var startNext = false;

            lock (_lock)
            {
                if (entry.IsTerminal)
                {
                    return;
                }

                entry.BeginTerminal();
                if (entry.Node is not null && _queues.TryGetValue(key, out var queue))
                {
                    queue.Pending.Remove(entry.Node);
                    entry.Node = null;
                    startNext = queue.Current is null;
                }
            }

            if (startNext)
            {
                StartNext(key);
            }
        }

        private void Finish(string key, Entry entry)
        {
            lock (_lock)
            {
                // Current is cleared only if it is still this entry; StartNext always runs and
                // returns early if another entry is current.
                if (_queues.TryGetValue(key, out var queue) && ReferenceEquals(queue.Current, entry))
                {
                    queue.Current = null;
                }
            }

            StartNext(key);
        }

        private static TaskCompletionSource CompletedSource()
        {
            var source = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            source.SetResult();
            return source;
        }

        /// <summary>
        /// IsStopped is set only under _lock in StopConnection, but it is read both inside and
        /// outside the lock.
        /// </summary>
        public sealed class Connection
        {
            public bool IsStopped { get; set; }
        }

        /// <summary>
        /// Current is the entry being mapped, or null; Pending is first-in first-out.
        /// </summary>
        private sealed class KeyQueue
        {
            public LinkedList<Entry> Pending { get; } = [];

            public Entry? Current { get; set; }
        }

        /// <summary>
        /// Node points into its key's Pending list while queued and is null once started or
        /// removed, so Cancel can unlink it directly. The terminal flag is an int read with
        /// Volatile and set with Interlocked, so it is visible across threads without the lock.
        /// </summary>
        private sealed class Entry
        {
            private int _isTerminal;

            public Entry(Connection connection, IMediaServiceResponse response, IObserver<IMetadataLoader.IIdentifiedResult> observer)
            {
                Connection = connection;
                Response = response;
                Observer = observer;
            }

            public LinkedListNode<Entry>? Node { get; set; }

            public Connection Connection { get; }

            public IMediaServiceResponse Response { get; }

            public IObserver<IMetadataLoader.IIdentifiedResult> Observer { get; }

            public bool IsTerminal => Volatile.Read(ref _isTerminal) != 0;

            public void BeginTerminal()
            {
                Interlocked.Exchange(ref _isTerminal, 1);
            }
        }
    }
}
