/*
 * Queues metadata requests from any thread and serves them on a single long-running job that the
 * constructor adds to the shared worker pool. LoadMetadata appends a request that carries a
 * TaskCompletionSource and returns that source's task. The job callback drains the list in arrival
 * order, asks the ProCore instance for metadata and a thumbnail, and completes the task. A null
 * result or any thrown exception completes the task with a FailedResult rather than faulting it,
 * so callers only check the result type. Callers and the job share the request list, and both lock
 * on that list.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using ProPresenter.Controller.Outputs.ssAPI;
using ProPresenter.DO.Media;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.Outputs.ssAPI;


public class MediaMetadataLoadQueue : IMediaMetadataLoadQueue
{
     private readonly IProCoreInstance _proCore;
    private readonly List<QueuedRequest> _requestQueue = new();

    public MediaMetadataLoadQueue(IProCoreInstance proCore)
    {
        _proCore = proCore;
        // The job is added once per instance, and this one callback serves every request added
        // afterwards.
        SharedWorkerPool.Queue.AddJob(
            new CallbackJob(MetadataLoadJobCallback, 
                            "Metadata Load Job",
                            JobPriority.High));
    }

    /// <summary>
    /// Returns without waiting; the task completes only when the job reaches this request, after
    /// all earlier ones.
    /// </summary>
    public Task<IMetadataLoader.IResult> LoadMetadata(MediaMetadataRequest request)
    {
        lock(_requestQueue)
        {
            var queuedRequest = new QueuedRequest(request);
            _requestQueue.Add(queuedRequest);
            return queuedRequest.CompletionSource.Task;
        }
    }

    /// <summary>
    /// Takes the oldest request off the front of the list, or returns false with a null request
    /// when the list is empty, which ends the inner drain loop.
    /// </summary>
    private bool TryGetNextRequest ([NotNullWhen(true)] out QueuedRequest? request)
    {
        request = null;

        if (_requestQueue.Count == 0)
        {
            return false;
        }

        lock(_requestQueue)
        {
            request = _requestQueue[0];
            _requestQueue.RemoveAt(0);
            return true;
        }
    }

    private static readonly TimeSlice DelayTime = TimeSlice.FromSeconds(1);
    private void MetadataLoadJobCallback(Worker worker)
    {  
        // Keeps the job alive until the worker is told to stop, calling Worker.Suspend after each
        // drain before checking again.
        while(worker.ShouldRun)
        {
            while (TryGetNextRequest(out var queuedRequest) && worker.ShouldRun)
            {
                var request = queuedRequest.MetadataRequest;
                try
                {
                    var insets = request.Insets;

                    // A missing inset set makes every edge the default value of its type.
                    var insetLeft = insets?.Left ?? default;
                    var insetTop = insets?.Top ?? default;
                    var insetRight = insets?.Right ?? default;
                    var insetBottom = insets?.Bottom ?? default;

                    // An explicit override wins and is cast to int; otherwise FullSizeImage picks
                    // FullPreviewSize, and false picks SmallPreviewSize.
                    var maxSize =request.ThumbnailSizeOverride?.Cast<int>() ??
                                                 (request.FullSizeImage
                                                      ? ProPresenter.DO.Media.MediaThumbnailSize.FullPreviewSize
                                                      : ProPresenter.DO.Media.MediaThumbnailSize.SmallPreviewSize);

                    // Only enabled effects are serialized and passed, and a null effects list
                    // becomes empty. The argument after IsImport is the inverse of
                    // NativeRotationInitialized, so it is true when rotation has not been set yet.
                    // The thumbnail comes back through the out parameter.
                    var mediaMetadata = _proCore.GetMediaMetadata(request.Filename,
                                                                  maxSize.X,
                                                                  maxSize.Y,
                                                                  insetLeft,
                                                                  insetTop,
                                                                  insetRight,
                                                                  insetBottom,
                                                                  request.Time,
                                                                  request.FlipVertically,
                                                                  request.FlipHorizontally,
                                                                  request.NativeRotation.ToProtoNativeRotationType(),
                                                                  request.Effects?.Where(fx => fx.IsEnabled).Select(fx => fx.Serialize()) ?? Enumerable.Empty<Pro.SerializationInterop.RVProtoData.Effect>(),
                                                                  request.IsImport,
                                                                  !request.NativeRotationInitialized,
                                                                  request.AlphaType.ToProtoAlphaType(),
                                                                  out var thumbnail);

                    // Throwing here sends a null result down the same catch path, where it is
                    // logged and completed as a FailedResult.
                    if (mediaMetadata is null)
                    {
                        throw new InvalidOperationException($"Metadata failed to load for '{request.Filename}'");
                    }

                    var metadataProto = mediaMetadata.Metadata;
                    // Duration seconds become a TimeSlice and width and height are cast to int.
                    // The false and GammaVariant.HLG arguments are fixed, not read from the proto,
                    // and availability is always Ready.
                    var metadata = new MediaMetadata(metadataProto.Artist,
                                                     metadataProto.Codec,
                                                     TimeSlice.FromSeconds(metadataProto.Duration),
                                                     metadataProto.Fps,
                                                     new Vector2<int>((int) metadataProto.Width, (int) metadataProto.Height),
                                                     (int)metadataProto.NumberAudioChannels,
                                                     metadataProto.Rotation.GetNativeRotation(),
                                                     metadataProto.Title,
                                                     mediaMetadata.Metadata.HasAlphaChannel,
                                                     false,
                                                     GammaVariant.HLG,
                                                     request.Filename,
                                                     MediaAvailability.Ready);

                    queuedRequest.CompletionSource.SetResult(new IMetadataLoader.SuccessfulResult(metadata, thumbnail));
                }
                catch (Exception ex)
                {
                    // Logs only the file name, not the full path, together with the exception.
                    Log.Error($"Failed to load the metadata for {Path.GetFileName(request.Filename)} {ex}");
                    queuedRequest.CompletionSource.SetResult(new IMetadataLoader.FailedResult());
                }
            }

            Worker.Suspend();
        }
    }

    /// <summary>
    /// Pairs a request with the completion source its caller awaits.
    /// </summary>
    private sealed class QueuedRequest
    {
        public MediaMetadataRequest MetadataRequest { get; }

        public TaskCompletionSource<IMetadataLoader.IResult> CompletionSource { get; }

        public QueuedRequest(MediaMetadataRequest request)
        {
            MetadataRequest = request;
            // The source is created without RunContinuationsAsynchronously, so a caller's
            // continuation can run synchronously on the worker thread inside SetResult.
            CompletionSource = new TaskCompletionSource<IMetadataLoader.IResult>();
        }
    }
}
