/*
 * Wraps a core media service that is fetched asynchronously when the object is built, and turns
 * each typed request into a request envelope that is run against that service. Every request first
 * waits for the startup task, then becomes either an ok response carrying the chosen sub-response
 * or an error response, and failures are reported to analytics. Startup also subscribes to core
 * notifications: successful media reference states and successful imports go onto one shared
 * subject, errors are logged and reported, and connection changes are forwarded to analytics.
 * Disposal waits for startup, then disposes the notification subscriptions and the subject
 * together.
 */
using Pro.Common.Background;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Media.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v1;
using Pro.SerializationInterop.RVProtoData.MediaService.v1;
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ConnectionStatus = Pro.CoreApplication.Media.CoreInteraction.ConnectionStatus;
using ResponseEnvelope = Pro.SerializationInterop.RVProtoData.MediaService.v1.ResponseEnvelope;
using ResponseType = Pro.SerializationInterop.RVProtoData.MediaService.v1.ResponseEnvelope.Types.Response;

namespace Pro.CoreApplication.Media
{
    /// <summary>
    /// Reactive Media Service wrapper around ICoreMediaService handling Notification events
    /// and wrapping all requests with success/error channel based response objects.
    /// </summary>
    public sealed class MediaService : IMediaService, IAsyncDisposable
    {
        /// <summary>
        /// Pairs the service with its subscription so that one startup task result carries both to
        /// every request and to the status stream.
        /// </summary>
        private sealed record StartUpProperties(ICoreMediaService Service, ICoreMediaSubscription Subscription);

        private readonly ILogger _logger;
        private readonly IMediaAnalyticsSender _analyticsSender;
        /// <summary>
        /// Started in the constructor and never awaited there; each request and DisposeAsync await
        /// it, so calls made before startup finishes simply wait for it.
        /// </summary>
        private readonly Task<StartUpProperties> _startupTask;
        
        /// <summary>
        /// One subject shared by both notification handlers, carrying MediaReference and
        /// ImportSuccessData payloads, so subscribers must filter by payload type.
        /// </summary>
        private readonly Subject<IMediaServiceOkResponse> _whenMediaReferenceChanged = new();
        /// <summary>
        /// Holds the subject and the notification subscriptions made in StartupAsync; it is
        /// disposed only in DisposeAsync.
        /// </summary>
        private readonly CompositeDisposable _disposables = [];

        /// <inheritdoc />
        public Task StartupTask => _startupTask;

        /// <inheritdoc />
        public IObservable<IMediaServiceOkResponse> WhenMediaReferenceChanged => _whenMediaReferenceChanged;
        /// <summary>
        /// Explicit interface member returning the same subject under the wider response type,
        /// which works because IObservable is covariant in its element type.
        /// </summary>
        IObservable<IMediaServiceResponse> IMediaService.WhenMediaReferenceChanged => _whenMediaReferenceChanged;

        /// <inheritdoc />
        public IObservable<MediaManagementStatus> WhenMediaManagementStatusChanged { get; }

        /// <summary>
        /// Instantiates a new MediaService.
        /// </summary>
        /// <param name="coreApplication">CoreApplication instance to retrieve the Media Service wrapper created for the CoreApplication.</param>
        /// <param name="logger">Logging interface to use for all logging operations.</param>
        /// <param name="analyticsSender">Analytics interface used to submit various analytic reports.</param>
        /// <param name="flagService">Feature Flag service.</param>
        /// <param name="manageAutomaticallyProvider">Media manager provider.</param>
        /// <param name="asyncExecutor">Async executor. </param>
        public MediaService(ICoreApplication coreApplication, ILogger logger, IMediaAnalyticsSender analyticsSender, IFlagService flagService, IManageMediaAutoMaticallyProvider manageAutomaticallyProvider, IAsyncExecutor asyncExecutor)
        {
            _logger = logger;
            _analyticsSender = analyticsSender;
            // StartupAsync runs synchronously up to its first await and can reach _analyticsSender
            // before returning, so both fields must be assigned before this call.
            _startupTask = StartupAsync(coreApplication, logger);
            // Once startup completes, Switch subscribes to the subscription's status stream;
            // subscribers get no values before then, and a faulted startup arrives as OnError.
            WhenMediaManagementStatusChanged = _startupTask.ToObservable().Select(t => t.Subscription.WhenMediaManagementStatusUpdated).Switch();
            // The subject is disposed along with the subscriptions, so it stops accepting
            // notifications after disposal.
            _disposables.Add(_whenMediaReferenceChanged);
        }

        // Service calls

        /// <inheritdoc />
        public async Task<IMediaServiceResponse> UpdateWorkspacesAsync(UpdateWorkspaces request) =>
            await ProcessRequestAsync<UpdateWorkspacesResponse>(
                new() { UpdateWorkspaces = request },
                x => x.Update);

        /// <inheritdoc />
        public async Task<IMediaServiceResponse> ChangeShowDirectoryAsync(ChangeShowDirectory request) =>
            await ProcessRequestAsync<ResponseEnvelope.Types.ChangeShowDirectoryResponse>(
                new() { ChangeShowDirectory = request },
                x => x.Change,
                requestUrl: request.Path);

        /// <inheritdoc />
        public Task<IMediaServiceResponse> ChangeShowDirectoryAsync(Guid? workspaceId, string path) =>
            ChangeShowDirectoryAsync(new ChangeShowDirectory { Path = path });

        /// <inheritdoc />
        public Task<IMediaServiceResponse> UpdateWorkspacesAsync(IReadOnlyList<(Guid? workspaceId, string workspacePath)> workspacePaths)
        {
            UpdateWorkspaces request = new();
            foreach (var (workspaceId, workspacePath) in workspacePaths)
            {
                var workspace = new Pro.SerializationInterop.RVProtoData.MediaManagement.v2.Workspace { Path = workspacePath };
                // Id is set only when one is given; for (null, "/a") the workspace carries just
                // the path, and a Guid is written in its default string form.
                if (workspaceId != null)
                    workspace.Id = workspaceId.ToString();
                request.Workspaces.Add(workspace);
            }
            return UpdateWorkspacesAsync(request);
        }

        /// <inheritdoc />
        public async Task<IMediaServiceResponse> GetMedia(RequestEnvelope.Types.GetMediaReference request) =>
            await ProcessRequestAsync<ResponseEnvelope.Types.GetMediaReferenceResponse>(
                new() { GetMediaReference = request },
                x => x.Get).ConfigureAwait(false);

        /// <inheritdoc />
        public async Task<IMediaServiceResponse> AddMediaReference(AddMediaReference request)
        {
            // Transformation is optional here; when present, any caller-supplied width and height
            // are replaced with the full preview size.
            if (request.Transformation != null)
            {
                request.Transformation.Width = (uint)MediaThumbnailSize.FullPreviewSize.X;
                request.Transformation.Height = (uint)MediaThumbnailSize.FullPreviewSize.Y;
            }

            // requestId and requestUrl are used only for error logging and analytics, not for the
            // request itself.
            var result = await ProcessRequestAsync<AddMediaReferenceResponse>(
                new() { AddMediaReference = request },
                x => x.Add,
                requestId: request.Uuid,
                requestUrl: request.Url);

            // A one-shot listener waits for the first successful notification with the same Uuid
            // and reports its media dimensions; it is set up after the response arrives, whether
            // that response is ok or an error.
            WhenMediaReferenceChanged
                .Where(x => x is MediaServiceOkResponse<MediaReference> mediaServiceOkResponse &&
                    mediaServiceOkResponse.Data.Uuid == request.Uuid &&
                    mediaServiceOkResponse.Data.Success != null)
                .OfType<MediaServiceOkResponse<MediaReference>>()
                .FirstAsync()
                .Subscribe(x => _analyticsSender.MediaAdded(x.Data.Success.MediaInfo.Width, x.Data.Success.MediaInfo.Height));

            // Returns without waiting for the analytics notification, which arrives later through
            // the subject.
            return result;
        }

        /// <inheritdoc />
        public async Task<IMediaServiceResponse> DuplicateMediaReference(DuplicateMediaReference request) =>
            await ProcessRequestAsync<DuplicateMediaReferenceResponse>(
                new() { DuplicateMediaReference = request },
                x => x.Duplicate,
                $"{request.SourceUuid}, {request.DestUuid}");
        
        /// <inheritdoc />
        public async Task<IMediaServiceResponse> ApplyTransformation(ApplyTransformation request)
        {
            // As in AddMediaReference, width and height always become the full preview size; here
            // the transformation is dereferenced without a null check.
            request.Transformation.Width = (uint)MediaThumbnailSize.FullPreviewSize.X;
            request.Transformation.Height = (uint)MediaThumbnailSize.FullPreviewSize.Y;

            return await ProcessRequestAsync<ApplyTransformationResponse>(
                    new() { ApplyTransformation = request },
                    x => x.Apply,
                    requestId: request.Uuid);
        }

        /// <inheritdoc />
        public async Task<IMediaServiceResponse> RemoveMediaReference(RemoveMediaReferences request) =>
            await ProcessRequestAsync<RemoveMediaReferenceResponse>(
                new() { RemoveMediaReference = request },
                x => x.Remove,
                requestId: string.Join(", ", request.Uuid));

        /// <inheritdoc/>
        public async Task<IMediaServiceResponse> SendTriggeredMedia(string mediaId)
        {
            var message = new RequestEnvelope()
            {
                TriggerMediaReference = new TriggerMediaReference(),
            };
            // Uuid is a repeated field; this message carries the single given id, which is also
            // passed as requestId.
            message.TriggerMediaReference.Uuid.Add(mediaId);

            return await ProcessRequestAsync<TriggerMediaReferenceResponse>(message, r => r.Trigger, mediaId);
        }
        /// <inheritdoc/>
        public async Task<IMediaServiceResponse> PauseThumbnailGeneration(PauseGenerationOptions options)
        {
            // EOD uses the next local midnight, not a fixed span, so a call at local 15:30 pauses
            // for 8.5 hours. An unknown option throws before any request is sent.
            var endTime = options switch
            {
                PauseGenerationOptions.ONE_HOUR => DateTime.Now.AddHours(1).ToUniversalTime().ToUnixTimestamp(),
                PauseGenerationOptions.EOD => DateTime.Today.AddDays(1).ToUniversalTime().ToUnixTimestamp(),
                PauseGenerationOptions.TWENTY_FOUR_HOURS => DateTime.Now.AddHours(24).ToUniversalTime().ToUnixTimestamp(),
                _ => throw new ArgumentException($"Unexpected value for {nameof(options)} provided - {options}"),
            };

            // The computed timestamp is cast to ulong to fit UntilTimeUtc.
            return await ProcessRequestAsync<PauseGenerationResponse>(new() { PauseGeneration = new PauseGeneration { UntilTimeUtc = (ulong)endTime } }, x => x.Pause);
        }
        /// <inheritdoc/>
        public async Task<IMediaServiceResponse> ResumeThumbnailGeneration() =>
            await ProcessRequestAsync<ResumeGenerationResponse>(new() { ResumeGeneration = new ResumeGeneration() }, x => x.Resume);

        // Implementation details

        /// <summary>
        /// Performs startup initialization async to retrieve objects from the core application.
        /// 
        /// This function is an async execution, and its result is returned from
        /// the startup task with `await _startupTask;`
        /// </summary>
        /// <param name="coreApplication">Core application instance.</param>
        /// <param name="logger">Logging interface.</param>
        /// <returns>Startup properties object that contains an initialized MediaService and MediaSubscription.</returns>
        private async Task<StartUpProperties> StartupAsync(ICoreApplication coreApplication, ILogger logger)
        {
            // The result carries both Instance and Error; the error is not checked here and is
            // only passed to BootstrapComplete below.
            var serviceResult = await coreApplication.GetMediaServiceAsync();

            logger.Info("Subscribing to Media Service notifications");
            // Notification streams come from this subscription, and each handler below is added to
            // _disposables.
            var subscription = serviceResult.Instance.Subscribe(logger);

            // Only the Success state is republished; Error is logged and reported, while Deleted
            // and None are only logged.
            subscription.WhenMediaReferenceChanged.Subscribe(x =>
            {
                switch (x.StateCase)
                {
                    case MediaReference.StateOneofCase.Success:
                        _whenMediaReferenceChanged.OnNext(new MediaServiceOkResponse<MediaReference>(x));
                        break;
                    case MediaReference.StateOneofCase.Error:
                        // Positional placeholders {0}, {1} and {2} are filled with the Uuid, error
                        // code and description.
                        _logger.Warning("Received Error notification from Media Manager for {0} with Code: {1} and Description: {2}", x.Uuid, x.Error.Code, x.Error.Description);
                        _analyticsSender.RequestError(x.Uuid, $"Notification Error - {x.Error.Code} - {x.Error.Description}");
                        break;
                    case MediaReference.StateOneofCase.Deleted:
                        _logger.Info("Received Deleted notification from Media Manager for {0}", x.Uuid);
                        break;
                    case MediaReference.StateOneofCase.None:
                        _logger.Info("Received unhandled None notification from Media Manager for {0}", x.Uuid);
                        break;
                    default:
                        break;
                }
            }).DisposeWith(_disposables);

            // A successful import is republished as ImportSuccessData that pairs the requested URL
            // with its target URL.
            subscription.WhenMediaImported.Subscribe(x =>
            {
                if (!x.WasError)
                {
                    _whenMediaReferenceChanged.OnNext(new MediaServiceOkResponse<ImportSuccessData>(new(x.ImportUrl, x.TargetUrl)));
                }
                else
                {
                    _logger.Warning("Received Import Error notification from Media Manager for {0}", x.ImportUrl);
                    _analyticsSender.RequestError(x.ImportUrl, $"Import Notification Error");
                }
            }).DisposeWith(_disposables);

            // Connection status changes go only to analytics and are not exposed on this class.
            subscription.WhenConnectionStatusChanged.Subscribe(x =>
            {
                _analyticsSender.ConnectionStateChanged(x);
            }).DisposeWith(_disposables);

            // Bootstrap is reported after all three handlers are attached, so notifications raised
            // after this point are already observed.
            _analyticsSender.BootstrapComplete(serviceResult.Error);

            // The subscription returned here is the one WhenMediaManagementStatusChanged switches
            // to.
            return new StartUpProperties(serviceResult.Instance, subscription);
        }

        /// <summary>
        /// Private wrapper around process media service request async.
        /// Requires a call to return the reflected Ok response object.
        /// </summary>
        /// <param name="request">Request envelope to pass to the media service to perform work.</param>
        /// <param name="getResponseObject">Function to obtain the resulting embedded response object based on the reflected property name.</param>
        /// <param name="requestId">UUIDs involved in the request, used for error reporting.</param>
        /// <param name="requestUrl">Additional input details, used for error reporting.</param>
        /// <param name="callerName">CallerInformationAttribute name where the operation was invoked.</param>
        /// <returns>MediaServiceOkResponse or MediaServiceErrorResponse enclosing the request response.</returns>
        private async Task<IMediaServiceResponse> ProcessRequestAsync<T>(
            RequestEnvelope request,
            Func<ResponseType, T> getResponseObject,
            string requestId = null,
            string requestUrl = null,
            [CallerMemberName] string callerName = null)
        {
            // Awaited outside the try, so a failed startup rethrows to the caller without an
            // analytics report.
            var startup = await _startupTask.ConfigureAwait(false);
            try
            {
                var response = await startup.Service.ExecuteAsync(request).ConfigureAwait(false);
                // Any result other than Ok is treated as an error, and its Error field is logged
                // and wrapped.
                if (response.ResultCase != ResponseEnvelope.ResultOneofCase.Ok)
                {
                    // callerName is filled by the compiler with the public method's name, such as
                    // "AddMediaReference", and is null only when a caller passes null explicitly.
                    if (callerName != null)
                    {
                        _logger.Error("Error executing {0} request with error \"{1}\" for UUIDs \"{2}\" and input details: {3}", callerName, $"{response.Error.Code} - {response.Error.Description}", requestId, requestUrl);
                    }

                    // A missing requestId is reported as "No UUID"; the operation name and
                    // requestUrl are added to the message.
                    _analyticsSender.RequestError((requestId ?? "No UUID"), $"Operation {callerName} - {response.Error.Code} - {response.Error.Description} - {requestUrl}");
                    return new MediaServiceErrorResponse(response.Error);
                }

                // The selector picks the typed sub-response, for example x => x.Add, and T becomes
                // the payload type of the ok response.
                return new MediaServiceOkResponse<T>(getResponseObject(response.Ok));
            }
            catch (Exception ex)
            {
                // Exceptions are reported and then rethrown with a bare throw, which keeps the
                // original stack trace.
                _analyticsSender.RequestError((requestId ?? "No UUID"), $"Operation {callerName} encountered Exception - {ex.GetType().Name} - {ex.Message} - {requestUrl}");
                throw;
            }
        }

        /// <summary>
        /// Asynchronous dispose for proper shutdown.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            // Waiting for startup ensures its subscriptions exist before disposal; if startup
            // faulted, this await rethrows and the disposables are left undisposed.
            await _startupTask;
            _disposables.Dispose();
        }
    }

    /// <summary>
    /// Error response. Wraps a Request Error from the Media Service.
    /// </summary>
    /// <param name="Error">Request Error value obtained from the Media Service.</param>
    public record MediaServiceErrorResponse(RequestError Error) : IMediaServiceResponse;
}
