/*
 * Exposes the V1 native media service as an async request/response API with notification streams.
 * The constructor starts a startup task that fetches the core service, opens a notification
 * subscription and wires its events into a subject, logs and analytics. Each request method builds
 * a RequestEnvelope and goes through ProcessRequestAsync, which awaits startup first, so calls
 * made early wait behind it. A non-Ok reply becomes an error response with a log and analytics
 * entry, and an exception is recorded and rethrown. DisposeAsync waits for startup before
 * releasing what it registered.
 */
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Media.CoreInteraction;
using Pro.CoreApplication.Media.V1.CoreInteraction;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v1;
using Pro.SerializationInterop.RVProtoData.MediaService.v1;
using RxDisposable = System.Reactive.Disposables.CompositeDisposable;

namespace Pro.CoreApplication.Media.V1;

public sealed class MediaServiceV1 : IMediaServiceV1
{
    private readonly ILogger _logger;
    private readonly IMediaAnalyticsSender _analyticsSender;
    private readonly Task<StartUpProperties> _startupTask;
    public Task StartupTask => _startupTask;
    /// <summary>
    /// Only Success notifications from the core subscription are republished here; Error, Deleted
    /// and None are logged or reported instead.
    /// </summary>
    private readonly Subject<IMediaServiceResponse> _whenMediaReferenceChanged = new();
    public IObservable<IMediaServiceResponse> WhenMediaReferenceChanged => _whenMediaReferenceChanged;
    public IObservable<MediaManagementStatus> WhenMediaManagementStatusChanged { get; }
    /// <summary>
    /// Holds the subject and the startup-time subscriptions so DisposeAsync releases them together.
    /// </summary>
    private readonly RxDisposable _disposables = [];

    public MediaServiceV1(ICoreApplication coreApplication, ILogger logger, IMediaAnalyticsSender analyticsSender, IFlagService flagService)
    {
        _logger = logger;
        _analyticsSender = analyticsSender;
        // With the V2 flag on, construction fails before any startup work begins.
        if (flagService.IsFlagEnabled(Flag.DotNet_MediaServiceV2))
        {
            throw new InvalidOperationException("MediaService V1 Constructed when only V2 should be used.");
        }
        _startupTask = StartupAsync(coreApplication, logger);
        // Switch keeps this silent until startup finishes, then forwards that subscription's
        // status updates; a faulted startup surfaces here as OnError.
        WhenMediaManagementStatusChanged = _startupTask
            .ToObservable()
            .Select(t => t.Subscription.WhenMediaManagementStatusUpdated)
            .Switch();
        _disposables.Add(_whenMediaReferenceChanged);
    }
    
    public async Task<IMediaServiceResponse> UpdateWorkspacesAsync(UpdateWorkspaces request)
    {
        return await ProcessRequestAsync<UpdateWorkspacesResponse>(
            new RequestEnvelope { UpdateWorkspaces = request },
            x => x.Update
        );
    }

    /// <summary>
    /// Each tuple becomes one Workspace built from its string path.
    /// </summary>
    public async Task<IMediaServiceResponse> UpdateWorkspacesAsync(IReadOnlyList<ValueTuple<Guid?, string>> workspacePaths)
    {
        UpdateWorkspaces request = new UpdateWorkspaces();
        foreach (var path in workspacePaths)
        {
            Pro.SerializationInterop.RVProtoData.MediaManagement.v1.Workspace workspace = new()
            {
                Path = path.Item2,
            };
            request.Workspaces.Add(workspace);
        }
        return await UpdateWorkspacesAsync(request);
    }

    public async Task<IMediaServiceResponse> ChangeShowDirectoryAsync(ChangeShowDirectory request)
    {
        // The path goes in as error details, with no UUIDs, so it appears in failure logs and
        // analytics.
        return await ProcessRequestAsync<ResponseEnvelope.Types.ChangeShowDirectoryResponse>(new RequestEnvelope() { ChangeShowDirectory = request },
            x => x.Change, null, request.Path);
    }

    public async Task<IMediaServiceResponse> ChangeShowDirectoryAsync(Guid? id, string path)
    {
        return await ChangeShowDirectoryAsync(new ChangeShowDirectory
        {
            Path = path,
        });
    }

    public async Task<IMediaServiceResponse> GetMedia(RequestEnvelope.Types.GetMediaReference request)
    {
        return await ProcessRequestAsync<ResponseEnvelope.Types.GetMediaReferenceResponse>(
            new RequestEnvelope
            {
                GetMediaReference = request
            },
            x => x.Get
        ).ConfigureAwait(false);
    }

    public async Task<IMediaServiceResponse> AddMediaReference(AddMediaReference request)
    {
        // Transformation is optional here; when present, its size is overwritten with the full
        // preview dimensions whatever the caller set.
        if (request.Transformation is not null)
        {
            request.Transformation.Width = (uint) MediaThumbnailSize.FullPreviewSize.X;
            request.Transformation.Height = (uint) MediaThumbnailSize.FullPreviewSize.Y;
        }

        var result = await ProcessRequestAsync<AddMediaReferenceResponse>(
            new RequestEnvelope
            {
                AddMediaReference = request
            },
            x => x.Add,
            request.Uuid,
            request.Url
        );

        // After the request returns, waits for the first Success notification carrying the same
        // Uuid and reports that media's width and height to analytics once.
        WhenMediaReferenceChanged
            .Where(x => x is MediaServiceOkResponse<MediaReference> mr && mr.Data.Uuid == request.Uuid && mr.Data.Success is not null)
            .OfType<MediaServiceOkResponse<MediaReference>>()
            .FirstAsync()
            .Subscribe(x =>
            {
                _analyticsSender.MediaAdded(x.Data.Success.MediaInfo.Width, x.Data.Success.MediaInfo.Height);
            });

        return result;
    }

    public async Task<IMediaServiceResponse> DuplicateMediaReference(DuplicateMediaReference request)
    {
        return await ProcessRequestAsync<DuplicateMediaReferenceResponse>(
            new RequestEnvelope
            {
                DuplicateMediaReference = request
            },
            x => x.Duplicate,
             $"{request.SourceUuid}, {request.DestUuid}"
        );
    }

    public async Task<IMediaServiceResponse> ApplyTransformation(ApplyTransformation request)
    {
        // Requires a non-null Transformation; its size is always replaced with the full preview
        // dimensions.
        request.Transformation.Width = (uint) MediaThumbnailSize.FullPreviewSize.X;
        request.Transformation.Height = (uint) MediaThumbnailSize.FullPreviewSize.Y;

        return await ProcessRequestAsync<ApplyTransformationResponse>(
            new RequestEnvelope
            {
                ApplyTransformation = request
            },
            x => x.Apply,
            request.Uuid
        );
    }

    public async Task<IMediaServiceResponse> RemoveMediaReference(RemoveMediaReferences request)
    {
        return await ProcessRequestAsync<RemoveMediaReferenceResponse>(
            new RequestEnvelope
            {
                RemoveMediaReference = request
            },
            x => x.Remove,
            string.Join(", ", request.Uuid)
        );
    }

    public async Task<IMediaServiceResponse> SendTriggeredMedia(string mediaId)
    {
        var request = new RequestEnvelope
        {
            TriggerMediaReference = new TriggerMediaReference()
        };
        // The single id is added to the repeated Uuid field, so the trigger covers exactly one
        // item.
        request.TriggerMediaReference.Uuid.Add(mediaId);

        return await ProcessRequestAsync<TriggerMediaReferenceResponse>(
            request,
            r => r.Trigger,
            mediaId
        );
    }

    public async Task<IMediaServiceResponse> PauseThumbnailGeneration(PauseGenerationOptions options)
    {
        // Holds the value ToUnixTimestamp produces for the pause end, computed from a UTC time.
        long until;

        switch (options)
        {
            case PauseGenerationOptions.ONE_HOUR:
                until = DateTime.Now.AddHours(1).ToUniversalTime().ToUnixTimestamp();
                break;
            case PauseGenerationOptions.EOD:
                // End of day is the next local midnight: at 15:00 local, DateTime.Today plus one
                // day gives 00:00 tomorrow, then converted to UTC.
                until = DateTime.Today.AddDays(1).ToUniversalTime().ToUnixTimestamp();
                break;
            case PauseGenerationOptions.TWENTY_FOUR_HOURS:
                until = DateTime.Now.AddHours(24).ToUniversalTime().ToUnixTimestamp();
                break;
            default:
                // Unknown option values fail here before any request is sent.
                throw new ArgumentException($"Unexpected value for {nameof(options)} provided - {options}");
        }

        return await ProcessRequestAsync<PauseGenerationResponse>(
            new RequestEnvelope
            {
                PauseGeneration = new PauseGeneration
                {
                    UntilTimeUtc = (ulong)until
                }
            },
            x => x.Pause
        );
    }

    public async Task<IMediaServiceResponse> ResumeThumbnailGeneration()
    {
        return await ProcessRequestAsync<ResumeGenerationResponse>(
            new RequestEnvelope
            {
                ResumeGeneration = new()
            },
            x => x.Resume
        );
    }

    private async Task<StartUpProperties> StartupAsync(ICoreApplication coreApplication, ILogger logger)
    {
        var service = await coreApplication.GetMediaServiceV1Async();
        logger.Info("Subscribing to Media Service notifications");
        var subscription = service.Instance.Subscribe(logger);
        // On a fatal error, startup returns without wiring notifications or reporting
        // BootstrapComplete; requests still go to this service.
        if (service.IsFatalError)
        {
            return new StartUpProperties(service.Instance, subscription);
        }
        // Notifications are split by their oneof state; only Success reaches
        // WhenMediaReferenceChanged subscribers.
        subscription.WhenMediaReferenceChanged.Subscribe(x =>
        {
            switch (x.StateCase)
            {
                case MediaReference.StateOneofCase.Success:
                    _whenMediaReferenceChanged.OnNext(new MediaServiceOkResponse<MediaReference>(x));
                    break;
                case MediaReference.StateOneofCase.Error:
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
        // Each connection status change is forwarded straight to analytics.
        subscription.WhenConnectionStatusChanged.Subscribe(x =>
        {
            _analyticsSender.ConnectionStateChanged(x);
        }).DisposeWith(_disposables);
        // Reported only on the non-fatal path, passing whatever error the core lookup returned.
        _analyticsSender.BootstrapComplete(service.Error);
        return new(service.Instance, subscription);
    }

    private async Task<IMediaServiceResponse> ProcessRequestAsync<T>(RequestEnvelope request, Func<ResponseEnvelope.Types.Response, T> getResponseObject, string? requestUuids = null, string? errorStringDetails = null, [System.Runtime.CompilerServices.CallerMemberName] string? callerName = null)
    {
        // Sits outside the try, so a faulted startup throws from here without an analytics entry.
        var start = await _startupTask.ConfigureAwait(false);
        try
        {
            var response = await start.Service.ExecuteAsync(request).ConfigureAwait(false);

            // Any result other than Ok, including a missing one, is treated as failure and reads
            // response.Error.
            if (response.ResultCase != ResponseEnvelope.ResultOneofCase.Ok)
            {
                // CallerMemberName fills this with the calling method's name, e.g.
                // "AddMediaReference", unless a caller passes a value explicitly.
                if (callerName is not null)
                {
                    _logger.Error(
                    "Error executing {0} request with error \"{1}\""
                    + " for UUIDs \"{2}\" and input details: {3}",
                        callerName,
                        $"{response.Error.Code} - {response.Error.Description}",
                        requestUuids,
                        errorStringDetails);
                }
                _analyticsSender.RequestError(requestUuids ?? "No UUID",
                    $"Operation {callerName} - {response.Error.Code} - {response.Error.Description} - {errorStringDetails}");
                // No media reference id is known at this level, so it is always null.
                return new MediaServiceV1ErrorResponse(MediaReferenceId: null, response.Error);
            }
            // The selector picks the typed sub-message out of Ok, e.g. x => x.Add for
            // AddMediaReference.
            return new MediaServiceOkResponse<T>(getResponseObject(response.Ok));
        }
        catch (Exception ex)
        {
            _analyticsSender.RequestError(requestUuids ?? "No UUID",
                $"Operation {callerName} encountered Exception - {ex.GetType().Name} - {ex.Message} - {errorStringDetails}");
            // Rethrows the original exception unchanged after recording it.
            throw;
        }
    }

    public async ValueTask DisposeAsync()
    {
        // Waiting for startup ensures the subscriptions it adds are in _disposables before they
        // are disposed.
        await _startupTask;
        _disposables.Dispose();
    }

    /// <summary>
    /// Pairs the core service used for requests with the subscription that feeds notifications.
    /// </summary>
    private sealed record StartUpProperties(ICoreMediaServiceV1 Service, ICoreMediaSubscriptionV1 Subscription);
}
