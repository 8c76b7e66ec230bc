/*
 * Turns media-service responses into metadata-loader results, serves thumbnail bitmaps, and routes
 * change notifications to the media reference they concern. The constructor merges
 * decoded-thumbnail events with mapped media-service reference changes into one shared stream
 * observed on the UI scheduler, and ReferenceRouter fans that stream out by reference id.
 * LoadMetadataAsync collapses identical concurrent requests onto one lazily started task and caps
 * concurrent fetches at eight with a semaphore. LoadMetadataCoreAsync queries the media service
 * and, when Core has no reference yet, falls back to legacy cached metadata while adding the
 * reference in the background. Thumbnail reads fetch the stored thumbnail bytes and decode them on
 * imaging threads; GetRenderedThumbnailAsync subscribes to the reference's changes before its
 * first read so a finishing render cannot slip past.
 */
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Media.V2;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using Pro.SerializationInterop.RVProtoData.MediaService.v2;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Media;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.Controller.Media {
    public class CoreMetadataLoaderV2 : IMetadataLoader, IMediaThumbnailSource {
        private readonly IMediaServiceV2 _mediaService;
        private readonly IImageLoader _imageLoader;
        private readonly IMediaMetadataCacheService _metadataCache;
        private readonly IAsyncExecutor _asyncExecutor;
        private readonly ILogger _logger;
        private readonly ReferenceRouter _referenceRouter;
        /// <summary>
        /// Shared through Publish().RefCount(): the merged upstream is subscribed once while any
        /// observer is attached, disposed when the count drops to zero, and delivers on the UI
        /// scheduler.
        /// </summary>
        public IObservable<IMetadataLoader.IIdentifiedResult> WhenMediaReferenceChanged { get; }

        /// <summary>
        /// At most eight LoadMetadataCoreAsync calls run at once; a ninth waits asynchronously
        /// until one releases.
        /// </summary>
        private readonly SemaphoreSlim _metadataFetchGate = new SemaphoreSlim(8, 8);
        /// <summary>
        /// Maps a request key to its running load. Lazy with ExecutionAndPublication means that
        /// even if GetOrAdd builds two Lazy wrappers in a race, only the stored one is ever
        /// started, so callers with equal keys share one task and its result or exception.
        /// </summary>
        private readonly ConcurrentDictionary<string, Lazy<Task<IMetadataLoader.IResult>>> _inFlightRequests = new();
        /// <summary>
        /// Fed only by OnThumbnailDecoded; as a plain Subject it replays nothing, so events raised
        /// while no one is subscribed to the merged stream are lost.
        /// </summary>
        private readonly Subject<IMetadataLoader.IIdentifiedResult> _thumbnailDecoded = new Subject<IMetadataLoader.IIdentifiedResult>();

        public CoreMetadataLoaderV2(IMediaServiceV2 mediaService, IImageLoader imageLoader,
                                    IMediaMetadataCacheService metadataCache, IAsyncExecutor asyncExecutor,
                                    ILogger logger, IUiScheduler uiScheduler,
                                    IChangeDirectoryPrompt changeDirectoryPrompt) {
            _mediaService = mediaService;
            _imageLoader = imageLoader;
            _metadataCache = metadataCache;
            _asyncExecutor = asyncExecutor;
            _logger = logger;

            // Registers this instance as the source MediaThumbnailImages reads thumbnails from.
            MediaThumbnailImages.UseSource(this);

            // The listener gets MediaThumbnailImages.Clear as its first callback and an empty
            // action as its second.
            changeDirectoryPrompt.RegisterDelegate(
                new ChangeDirectoryListener(MediaThumbnailImages.Clear, () => {})
            );

            // The selector runs per response; Rx routes an exception thrown by
            // MapMediaReferenceChange to OnError, which ends the merged stream and terminates the
            // router.
            var referenceResults = mediaService.WhenMediaReferenceChanged.Select(MapMediaReferenceChange);

            // Only OnNext is forwarded from _thumbnailDecoded, so completion or error of the
            // merged stream can come only from the media-service side; disposing the
            // CompositeDisposable detaches both sources.
            WhenMediaReferenceChanged = Observable.Create<IMetadataLoader.IIdentifiedResult>(observer =>
                new CompositeDisposable(
                    _thumbnailDecoded.Subscribe(observer.OnNext),
                    referenceResults.Subscribe(observer)
                )
            ).ObserveOn(uiScheduler.Scheduler).Publish().RefCount();

            // Built on the published stream, so every per-reference subscription shares the single
            // upstream connection.
            _referenceRouter = new ReferenceRouter(WhenMediaReferenceChanged);
        }

        /// <summary>
        /// Observable.Create defers registration with the router until subscription; disposing the
        /// returned subscription removes just that observer's route entry.
        /// </summary>
        public IObservable<IMetadataLoader.IIdentifiedResult> WhenMediaReferenceChangedFor(Guid mediaReferenceId) {
            return Observable.Create<IMetadataLoader.IIdentifiedResult>(observer =>
                _referenceRouter.Subscribe(mediaReferenceId, observer)
            );
        }

        /// <summary>
        /// Cases are tried in order. For a reference update, Success wins over Progress or
        /// Downloading, which win over Error; an update with none of these is a failure whose
        /// verdict is Missing only when Deleted is set.
        /// </summary>
        private static IMetadataLoader.IIdentifiedResult MapMediaReferenceChange(IMediaServiceResponse r) {
            if (r is MediaServiceOkResponse<Pro.SerializationInterop.RVProtoData.MediaManagement.v2.MediaReference> okResponse) {
                var referenceUpdate = okResponse.Data;
                IMetadataLoader.IResult referenceResult;
                if (referenceUpdate.Success != null) {
                    referenceResult = referenceUpdate.Success.ToMediaReferenceStateResult(ResolveThumbnailDisplay(referenceUpdate.Id, referenceUpdate.Success));
                } else if (referenceUpdate.Progress != null || referenceUpdate.Downloading != null) {
                    referenceResult = new IMetadataLoader.MediaReferenceStateResult(
                        new IMetadataLoader.MediaReferenceState(
                            MediaAvailability.Pending,
                            null,
                            new IMetadataLoader.ThumbnailUnchanged()
                        )
                    );
                } else if (referenceUpdate.Error != null) {
                    referenceResult = FailedResultFor(referenceUpdate.Error);
                } else {
                    referenceResult = new IMetadataLoader.FailedResult(false, false,
                        referenceUpdate.Deleted != null ? IMetadataLoader.MediaVerdict.Missing : null);
                }
                // Uuid must parse as a GUID; Guid.Parse throws otherwise, and inside the Select
                // that ends the stream with an error.
                return new IMetadataLoader.UuidIdentifiedResult(Guid.Parse(referenceUpdate.Id.Uuid), referenceResult);
            } else if (r is MediaServiceOkResponse<Pro.CoreApplication.Media.V2.ImportSuccessData> importResponse) {
                // An import without a final URL is reported as a plain failure with no verdict.
                IMetadataLoader.IResult importResult = importResponse.Data.FinalUrl != null
                    ? new IMetadataLoader.ImportedResult(importResponse.Data.MediaReferenceId, importResponse.Data.FinalUrl)
                    : new IMetadataLoader.FailedResult(false, false, null);
                return new IMetadataLoader.UuidIdentifiedResult(importResponse.Data.MediaReferenceId, importResult);
            } else if (r is IMediaServiceErrorResponse errorResponse
                       && errorResponse.MediaReferenceId is { } errorReferenceId) {
                // Only a MediaReference-typed error carries a code for FailedResultFor; other
                // error payloads, or a null Error, give a plain failure. Error responses with no
                // reference id fall through to the throw below.
                var referenceError = (r as MediaServiceV2ErrorResponse<Pro.SerializationInterop.RVProtoData.MediaManagement.v2.MediaReference.Types.Error>)?.Error;
                return new IMetadataLoader.UuidIdentifiedResult(errorReferenceId,
                    referenceError != null ? FailedResultFor(referenceError) : new IMetadataLoader.FailedResult(false, false, null));
            }

            // Any other response type cannot be attributed to a reference and is rejected.
            throw new NotSupportedException($"Unsupported Media Service Response encountered \"{r.GetType().Name}\"");
        }

        /// <summary>
        /// Only Reference-code errors carry a verdict, built from the snapshot failure reason;
        /// every error mapped here sets the second flag to true.
        /// </summary>
        private static IMetadataLoader.FailedResult FailedResultFor(Pro.SerializationInterop.RVProtoData.MediaManagement.v2.MediaReference.Types.Error error) {
            return error.Code == Pro.SerializationInterop.RVProtoData.MediaManagement.v2.MediaReference.Types.Error.Types.ErrorCode.Reference
                ? new IMetadataLoader.FailedResult(IsNoAsset(error), true,
                    new IMetadataLoader.MediaVerdict(MediaAvailabilityStates.FromSnapshotFailure(error.SnapshotFailureReason), true))
                : new IMetadataLoader.FailedResult(IsNoAsset(error), true, null);
        }

        /// <summary>
        /// Ordinal and case-sensitive: "no asset found" matches, "No asset found" does not; any
        /// code other than MediaManagement is never no-asset.
        /// </summary>
        private static bool IsNoAsset(Pro.SerializationInterop.RVProtoData.MediaManagement.v2.MediaReference.Types.Error error) {
            return error.Code == Pro.SerializationInterop.RVProtoData.MediaManagement.v2.MediaReference.Types.Error.Types.ErrorCode.MediaManagement
                   && (error.Description.StartsWith("no asset", StringComparison.Ordinal)
                       || error.Description.StartsWith("no snapshot", StringComparison.Ordinal));
        }

        /// <summary>
        /// ThumbnailReady only when both policy checks pass; otherwise ThumbnailUnchanged, so
        /// whatever image is already shown stays.
        /// </summary>
        private static IMetadataLoader.ThumbnailDisplay ResolveThumbnailDisplay(ReferenceIdentifier id, MediaReferenceInfo referenceInfo) {
            return MediaReferenceThumbnailPolicy.MayHaveThumbnail(referenceInfo)
                   && MediaReferenceThumbnailPolicy.IsThumbnailAdvertisedReady(referenceInfo)
                    ? new IMetadataLoader.ThumbnailReady(Guid.Parse(id.Uuid))
                    : new IMetadataLoader.ThumbnailUnchanged();
        }

        /// <summary>
        /// Any non-ok response collapses to null, which DecodeAsync turns into a null bitmap.
        /// </summary>
        private async Task<GetThumbnailResponse> GetCanonicalThumbnailAsync(string uuid) {
            var response = await _mediaService.GetThumbnail(new GetThumbnail {
                Id = new ReferenceIdentifier { ContainerId = string.Empty, Uuid = uuid },
                Width = 0,
                Height = 0
            }).ConfigureAwait(false);
            return response is MediaServiceOkResponse<GetThumbnailResponse> okResponse ? okResponse.Data : null;
        }

        // Thumbnail reads do not acquire the metadata fetch gate.
        public Task<System.Windows.Media.Imaging.BitmapSource> GetThumbnailAsync(Guid mediaReferenceId) {
            // Uses SmallPreviewSize as the decode size.
            return GetThumbnailAsync(mediaReferenceId, ProPresenter.DO.Media.MediaThumbnailSize.SmallPreviewSize);
        }

        public async Task<System.Windows.Media.Imaging.BitmapSource> GetThumbnailAsync(Guid mediaReferenceId, Vector2<int> size) {
            var response = await GetCanonicalThumbnailAsync(mediaReferenceId.ToString()).ConfigureAwait(false);
            return await DecodeAsync(response, size).ConfigureAwait(false);
        }

        // If the thumbnail is still being produced, waits on the reference's own change stream
        // until it is no longer rendering, then reads the thumbnail again.
        public async Task<System.Windows.Media.Imaging.BitmapSource> GetRenderedThumbnailAsync(Guid mediaReferenceId, Vector2<int> size) {
            // RunContinuationsAsynchronously keeps the awaiting code from running inline on the
            // thread that calls TrySetResult, which is the UI scheduler's thread for this stream.
            var rendered = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);

            // Subscribing before the first read means a change arriving between that read and the
            // await is still seen. Error and completion also resolve the wait, so a terminated
            // stream leads straight to the second read.
            using var subscription = WhenMediaReferenceChangedFor(mediaReferenceId)
                .Where(change => !IsStillRendering(change))
                .Subscribe(_ => rendered.TrySetResult(),
                           _ => rendered.TrySetResult(),
                           () => rendered.TrySetResult());

            var response = await GetCanonicalThumbnailAsync(mediaReferenceId.ToString()).ConfigureAwait(false);
            // Only a Pending result waits; null, failed or successful responses are decoded at
            // once.
            if (response != null && response.ResultCase == GetThumbnailResponse.ResultOneofCase.Pending) {
                await rendered.Task.ConfigureAwait(false);
                response = await GetCanonicalThumbnailAsync(mediaReferenceId.ToString()).ConfigureAwait(false);
            }
            return await DecodeAsync(response, size).ConfigureAwait(false);
        }

        /// <summary>
        /// Rendering means PendingResult or a state result with ThumbnailUnchanged. ThumbnailReady,
        /// ThumbnailDecodedResult, failures, imports and any non-Uuid result all count as done.
        /// </summary>
        private static bool IsStillRendering(IMetadataLoader.IIdentifiedResult change) {
            return change is IMetadataLoader.UuidIdentifiedResult result
                && (result.Result is IMetadataLoader.PendingResult
                    || (result.Result is IMetadataLoader.MediaReferenceStateResult state
                        && state.State is { Thumbnail: IMetadataLoader.ThumbnailUnchanged }));
        }

        private Task<System.Windows.Media.Imaging.BitmapSource> DecodeAsync(GetThumbnailResponse response, Vector2<int> size) {
            // Null, non-success or empty data yields null without queuing work on the imaging
            // threads.
            if (response?.ResultCase != GetThumbnailResponse.ResultOneofCase.Success || response.Data.IsEmpty) {
                return Task.FromResult<System.Windows.Media.Imaging.BitmapSource>(null);
            }

            // Decoded at the requested size, e.g. SmallPreviewSize for the one-argument overload.
            return ImagingThreads.RunAsync(() =>
                _imageLoader.ToBitmapSource(response.Data.ToByteArray(), size.X, size.Y));
        }

        /// <summary>
        /// Published on the merged stream; IsStillRendering counts it as done, so it also releases
        /// GetRenderedThumbnailAsync waits for that reference.
        /// </summary>
        public void OnThumbnailDecoded(Guid mediaReferenceId) {
            _thumbnailDecoded.OnNext(new IMetadataLoader.UuidIdentifiedResult(mediaReferenceId, new IMetadataLoader.ThumbnailDecodedResult()));
        }

        public Task<IMetadataLoader.IResult> LoadMetadataAsync(MediaMetadataRequest request, bool applyTransform = false) {
            // Two calls for the same file and options build the same key, so the second gets the
            // first call's Lazy and its task instead of a new fetch.
            var key = InFlightRequestKey(request, applyTransform);
            var lazy = _inFlightRequests.GetOrAdd(key, _ =>
                new Lazy<Task<IMetadataLoader.IResult>>(
                    () => LoadMetadataGatedAsync(request, applyTransform, key),
                    LazyThreadSafetyMode.ExecutionAndPublication));
            // Reading Value starts the load only on first access for this Lazy.
            return lazy.Value;
        }

        /// <summary>
        /// The outer finally removes the key after success, failure or cancellation, so a later
        /// call with the same key fetches again; the gate is released first.
        /// </summary>
        private async Task<IMetadataLoader.IResult> LoadMetadataGatedAsync(MediaMetadataRequest request, bool applyTransform, string key) {
            try {
                await _metadataFetchGate.WaitAsync().ConfigureAwait(false);
                try {
                    return await LoadMetadataCoreAsync(request, applyTransform).ConfigureAwait(false);
                } finally {
                    _metadataFetchGate.Release();
                }
            } finally {
                _inFlightRequests.TryRemove(key, out _);
            }
        }

        /// <summary>
        /// string.Join writes null as empty and booleans as True or False, e.g.
        /// "guid|clip.mov||False|False||True|False" when the fingerprint and download id are null.
        /// </summary>
        private static string InFlightRequestKey(MediaMetadataRequest request, bool applyTransform) {
            return string.Join('|',
                [(object)request.TargetID,
                 (object)request.Filename,
                 (object?)request.BuildTransformFingerprint(),
                 (object)request.NativeRotationInitialized,
                 (object)request.IsImport,
                 (object?)request.ProContentDownloadId,
                 (object)request.WasRequestUserInitiated,
                 (object)applyTransform]);
        }

        private async Task<IMetadataLoader.IResult> LoadMetadataCoreAsync(MediaMetadataRequest request, bool applyTransform) {
            var getRef = new Pro.SerializationInterop.RVProtoData.MediaService.v2.RequestEnvelope.Types.GetMediaReference
            {
                Id = new ReferenceIdentifier { ContainerId = string.Empty, Uuid = request.TargetID.ToString() }
            };

            _logger.Info("Loading Metadata for {0} - {1}", new object[] { request.TargetID.ToString(), request.Filename });
            try {
                // The as cast turns every non-ok response, error responses included, into null and
                // so into a plain failure.
                var response = await _mediaService.GetMedia(getRef).ConfigureAwait(false) as MediaServiceOkResponse<ResponseEnvelope.Types.GetMediaReferenceResponse>;
                if (response == null) {
                    return new IMetadataLoader.FailedResult(false, false, null);
                }

                // Checked in order: error, then Downloading (state result with Pending
                // availability), then Progress (PendingResult); IsStillRendering treats both of
                // the last two as still rendering.
                var error = response.Data?.State?.Error;
                if (error != null) {
                    return FailedResultFor(error);
                }
                if (response.Data?.State?.Downloading != null) {
                    return new IMetadataLoader.MediaReferenceStateResult(
                        new IMetadataLoader.MediaReferenceState(MediaAvailability.Pending, null, new IMetadataLoader.ThumbnailUnchanged()));
                }
                if (response.Data?.State?.Progress != null) {
                    return new IMetadataLoader.PendingResult();
                }
                var success = response.Data?.State?.Success;
                if (success == null) {
                    // Without a success state: a ProContent download id means pending, then the
                    // legacy cache is tried, then a request with no filename is Missing, else
                    // pending.
                    if (!string.IsNullOrEmpty(request.ProContentDownloadId)) {
                        _logger.Info("ProContent media reference should already exist from AddProContentReference; returning Pending result: {0} - {1} - {2}", new object[] { request.TargetID.ToString(), request.Filename, request.ProContentDownloadId });
                        return new IMetadataLoader.PendingResult();
                    } else if (_metadataCache.TryGetCachedMetadata(request, out var thumbnailPath, out var cachedMetadata)) {
                        _logger.Info("Using Legacy cached metadata for {0} - {1}", new object[] { request.TargetID.ToString(), request.Filename });
                        // The add starts now but is not awaited here; the executor awaits it later
                        // only to log, DuplicateRequest as a warning and other errors as errors,
                        // while this method returns the cached result at once.
                        var addTask = AddNewMediaReferenceAsync(request);

                        _asyncExecutor.ExecuteAsync(async () => {
                            if (await addTask.ConfigureAwait(false) is MediaServiceV2ErrorResponse<RequestError> duplicateError) {
                                if (duplicateError.Error.Code == RequestError.Types.ErrorCode.DuplicateRequest) {
                                    _logger.Warning("Attempted to add the same media reference more than once {0} - {1} - {2} - {3}", new object[] { request.TargetID.ToString(), request.Filename, duplicateError.Error.Code, duplicateError.Error.Description });
                                }
                                else {
                                    _logger.Error("Error Adding media Reference for for Media {0} - {1} - {2} - {3}", new object[] { request.TargetID.ToString(), request.Filename, duplicateError.Error.Code, duplicateError.Error.Description });
                                }
                            }
                        });

                        // A loaded image is seeded under TargetID so ThumbnailReady points at a
                        // bitmap already present; a failed load gives a placeholder.
                        var cachedThumbnail = _imageLoader.LoadImage(thumbnailPath);
                        IMetadataLoader.ThumbnailDisplay cachedThumbnailDisplay;
                        if (cachedThumbnail != null) {
                            MediaThumbnailImages.Seed(request.TargetID, cachedThumbnail);
                            cachedThumbnailDisplay = new IMetadataLoader.ThumbnailReady(request.TargetID);
                        } else {
                            cachedThumbnailDisplay = new IMetadataLoader.ThumbnailPlaceholder();
                        }

                        return new IMetadataLoader.MediaReferenceStateResult(
                            new IMetadataLoader.MediaReferenceState(
                                cachedMetadata.Availability, cachedMetadata, cachedThumbnailDisplay));
                    } else if (string.IsNullOrEmpty(request.Filename)) {
                        // Nothing in Core references this uuid and the request names no file,
                        // so there is no producer to wait for.
                        _logger.Info("Core holds no reference for {0} and the request names no file; reporting it missing", new object[] { request.TargetID.ToString() });
                        return new IMetadataLoader.FailedResult(false, false, IMetadataLoader.MediaVerdict.Missing);
                    } else {
                        _logger.Info("Core holds no reference yet for {0} - {1}; waiting for the producer that adds it", new object[] { request.TargetID.ToString(), request.Filename });
                        return new IMetadataLoader.PendingResult();
                    }
                }

                // Transformation is requested only once a success state exists; the transformation
                // response is not inspected and the caller gets PendingResult rather than the
                // transformed state.
                if (applyTransform) {
                    await _mediaService.ApplyTransformation(request.ToApplyTransformRequestV2());
                    return new IMetadataLoader.PendingResult();
                }

                return success.ToMediaReferenceStateResult(
                    ResolveThumbnailDisplay(getRef.Id, success));
            } catch (MediaApplicationException) {
                _logger.Warning("Error encountered loading metadata for {0} - {1}", new object[] { request.TargetID.ToString(), request.Filename });
                return new IMetadataLoader.FailedResult(false, false, null);
            }
        }

        /// <summary>
        /// Sends the add-media request built with the argument true.
        /// </summary>
        private async Task<IMediaServiceResponse> AddNewMediaReferenceAsync(MediaMetadataRequest request) {
            return await _mediaService.AddMediaReference(request.ToAddMediaRequestV2(true));
        }

        // Projects the WhenMediaReferenceChanged stream into per-reference observables for
        // WhenMediaReferenceChangedFor. A single connection subscribes to the stream once
        // (opened when the first per-reference subscriber arrives, disposed when the last one
        // leaves), and each identified result is delivered to its own reference's route alone.
        // A failed or completed stream passes the terminal on to every attached route, clears
        // the bookkeeping, and is replayed to any later subscriber.
        private sealed class ReferenceRouter {
            private readonly IObservable<IMetadataLoader.IIdentifiedResult> _source;
            /// <summary>
            /// One Subject per reference id; several observers of the same id share its route.
            /// </summary>
            private readonly ConcurrentDictionary<Guid, Subject<IMetadataLoader.IIdentifiedResult>> _routes = new();
            private readonly Lock _routeLock = new();
            /// <summary>
            /// The single subscription to _source; null while no routes exist or after the source
            /// terminated.
            /// </summary>
            private IDisposable _connection;
            /// <summary>
            /// Set once the source ends and never cleared, so the router stays terminated and
            /// replays that ending to every later subscriber.
            /// </summary>
            private Action<IObserver<IMetadataLoader.IIdentifiedResult>> _terminal;

            public ReferenceRouter(IObservable<IMetadataLoader.IIdentifiedResult> source) {
                _source = source;
            }

            public IDisposable Subscribe(Guid mediaReferenceId, IObserver<IMetadataLoader.IIdentifiedResult> observer) {
                Subject<IMetadataLoader.IIdentifiedResult> route;
                IDisposable subscription;
                Action<IObserver<IMetadataLoader.IIdentifiedResult>> terminal;
                lock (_routeLock) {
                    terminal = _terminal;
                    if (terminal == null) {
                        // The connection is opened under the same lock that registers the route,
                        // so the first subscriber always finds a connection in place.
                        route = _routes.GetOrAdd(mediaReferenceId, _ => new Subject<IMetadataLoader.IIdentifiedResult>());
                        subscription = route.Subscribe(observer);
                        _connection ??= _source.Subscribe(Dispatch, DispatchError, DispatchCompleted);
                        return Disposable.Create(() => Unsubscribe(mediaReferenceId, route, subscription));
                    }
                }
                // Replay runs outside the lock, and the observer gets an empty disposable since
                // nothing is registered.
                terminal(observer);
                return Disposable.Empty;
            }

            /// <summary>
            /// The route stays while other observers of the same id remain; removing the last route
            /// drops the connection, which is disposed outside the lock.
            /// </summary>
            private void Unsubscribe(Guid mediaReferenceId, Subject<IMetadataLoader.IIdentifiedResult> route, IDisposable subscription) {
                IDisposable connectionToDispose = null;
                lock (_routeLock) {
                    subscription.Dispose();
                    if (route.HasObservers) {
                        return;
                    }
                    // After termination the route is already gone and _connection is null, so late
                    // disposals only dispose their own subscription.
                    _routes.TryRemove(mediaReferenceId, out _);
                    if (_routes.IsEmpty) {
                        connectionToDispose = _connection;
                        _connection = null;
                    }
                }
                connectionToDispose?.Dispose();
            }

            private void Dispatch(IMetadataLoader.IIdentifiedResult result) {
                // Lock-free lookup; results that are not Uuid-identified or have no route are
                // dropped.
                if (result is IMetadataLoader.UuidIdentifiedResult identified && _routes.TryGetValue(identified.Identifier, out var route)) {
                    route.OnNext(result);
                }
            }

            private void DispatchError(Exception error) {
                Terminate(observer => observer.OnError(error));
            }

            private void DispatchCompleted() {
                Terminate(observer => observer.OnCompleted());
            }

            private void Terminate(Action<IObserver<IMetadataLoader.IIdentifiedResult>> notify) {
                Subject<IMetadataLoader.IIdentifiedResult>[] remainingRoutes;
                lock (_routeLock) {
                    // Recording the terminal before clearing routes means a Subscribe racing with
                    // termination either gets a live route that is notified below or receives the
                    // replay.
                    _terminal = notify;
                    remainingRoutes = _routes.Values.ToArray();
                    _routes.Clear();
                    // Nulled rather than disposed because the source subscription has already
                    // ended.
                    _connection = null;
                }
                foreach (var route in remainingRoutes) {
                    // Each route is notified outside the lock, so observers reacting to the
                    // terminal can call back into the router without blocking on it.
                    notify(route);
                }
            }
        }
    }
}
