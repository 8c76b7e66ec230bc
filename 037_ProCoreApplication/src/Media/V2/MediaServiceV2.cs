/*
 * Wraps a core media service that is obtained asynchronously, and sends every request through one
 * path. That path waits for startup, executes a request envelope, and turns the reply into an ok
 * or error response, logging and reporting analytics on failure. Startup also subscribes to core
 * notifications: media reference changes and import results are republished through one subject,
 * and the other notification streams are exposed by switching into the subscription once startup
 * has finished. Construction throws unless the V2 feature flag is on, and changes to the
 * manage-automatically preference are pushed to the service as preference updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Media.CoreInteraction;
using Pro.CoreApplication.Media.V2.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using Pro.SerializationInterop.RVProtoData.MediaService.v2;

// ReSharper disable StringLiteralTypo

namespace Pro.CoreApplication.Media.V2;

// ReSharper disable once InconsistentNaming
public sealed class MediaServiceV2 : IMediaServiceV2
{
    /// <summary>
    /// Holds the service and notification subscription that startup resolves; every request and
    /// notification stream reads them from the startup task.
    /// </summary>
    private sealed record StartUpProperties(ICoreMediaServiceV2 Service, ICoreMediaSubscriptionV2 Subscription);


    /// <summary>
    /// Fed only by the notification handlers attached in StartupAsync, so nothing is published when
    /// startup hits a fatal error.
    /// </summary>
    private readonly Subject<IMediaServiceResponse> _whenMediaReferenceChanged = new();
    /// <summary>
    /// Collects the subject and every subscription made by this instance; it is released only in
    /// DisposeAsync.
    /// </summary>
    private readonly CompositeDisposable _disposables = new();

    private readonly ILogger _logger;
    private readonly IMediaAnalyticsSender _analyticsSender;

    /// <summary>
    /// Started once in the constructor and never restarted; calls made before it completes simply
    /// wait for it.
    /// </summary>
    private readonly Task<StartUpProperties> _startupTask;

    public Task StartupTask => _startupTask;

    public IObservable<IMediaServiceResponse> WhenMediaReferenceChanged => _whenMediaReferenceChanged;

    public IObservable<MediaManagementStatus> WhenMediaManagementStatusChanged { get; }

    public MediaServiceV2(ICoreApplication coreApplication, ILogger logger, IMediaAnalyticsSender analyticsSender, IFlagService flagService, IManageMediaAutoMaticallyProvider manageAutomaticallyProvider, IAsyncExecutor asyncExecutor)
    {
        _logger = logger;
        _analyticsSender = analyticsSender;

        // The flag is checked before StartupAsync runs, so no core connection is attempted when
        // only V1 should be used.
        if (!flagService.IsFlagEnabled(Flag.OperateWithMediaServiceV2))
        {
            throw new InvalidOperationException("MediaService V2 Constructed when only V1 should be used.");
        }

        // StartupAsync runs synchronously up to its first await; the field initializers of
        // _disposables and the subject have already run, so its handlers can register with them.
        _startupTask = StartupAsync(coreApplication, logger);
        // ToObservable emits the startup result once, Select picks the status stream and Switch
        // subscribes to it, so subscribers see nothing until startup completes, and a faulted
        // startup arrives as OnError.
        WhenMediaManagementStatusChanged = _startupTask.ToObservable().Select(t => t.Subscription.WhenMediaManagementStatusUpdated).Switch();

        _disposables.Add(_whenMediaReferenceChanged);

        // Each preference change is handed to the async executor without being awaited here, so
        // the subscription callback returns at once.
        manageAutomaticallyProvider.WhenManageMediaAutomaticallyChanged.Subscribe(x => asyncExecutor.ExecuteAsync(async () => await UpdatePreferences(x))).DisposeWith(_disposables);
    }

    private async Task UpdatePreferences(bool manageMediaAutomatically)
    {
        // The response is discarded; any failure is logged and reported inside
        // ProcessRequestAsync.
        await ProcessRequestAsync(new RequestEnvelope { UpdatePrefs = new UpdatePrefs { Preferences = new Preferences { ManageMedia = manageMediaAutomatically } } }, static x => x.UpdatePrefs);
    }

    public async Task<IMediaServiceResponse> UpdateWorkspacesAsync(UpdateWorkspaces request)
    {
        return await ProcessRequestAsync(new RequestEnvelope { UpdateWorkspaces = request }, static x => x.Update);
    }

    /// <summary>
    /// Builds one workspace per tuple; a null CloudId leaves the Id unset, otherwise the Guid is
    /// sent in its default string form.
    /// </summary>
    public async Task<IMediaServiceResponse> UpdateWorkspacesAsync(IReadOnlyList<(Guid? CloudId, string LocalPath)> workspacePaths)
    {
        UpdateWorkspaces request = new();
        foreach (var (id, path) in workspacePaths)
        {
            Pro.SerializationInterop.RVProtoData.MediaManagement.v2.Workspace workspace = new() { Path = path };
            if (id != null)
            {
                workspace.Id = id.ToString();
            }

            request.Workspaces.Add(workspace);
        }
        
        return await UpdateWorkspacesAsync(request);
    }

    public async Task<IMediaServiceResponse> ChangeShowDirectoryAsync(ChangeShowDirectory request)
    {
        // The target path is passed as error details so it shows up in failure logs and analytics.
        return await ProcessRequestAsync(new RequestEnvelope { ChangeShowDirectory = request }, static x => x.Change, errorStringDetails: request.Path);
    }

    public async Task<IMediaServiceResponse> ChangeShowDirectoryAsync(Guid? workspaceId, string path)
    {
        ChangeShowDirectory request = new() { Path = path };
        if (workspaceId != null)
        {
            request.WorkspaceId = workspaceId.ToString();
        }
        
        return await ChangeShowDirectoryAsync(request);
    }
    

    public async Task<IMediaServiceResponse> GetMedia(RequestEnvelope.Types.GetMediaReference request)
    {
        // A missing container id is sent as an empty string; the same normalization is applied
        // before every reference request below.
        request.Id.ContainerId ??= string.Empty;

        return await ProcessRequestAsync(new RequestEnvelope { GetMediaReference = request }, static x => x.Get, uuid: request.Id.ToSimpleDisplayString()).ConfigureAwait(false);
    }

    public async Task<IMediaServiceResponse> AddProContentReference(AddProContentReference request)
    {
        request.Id.ContainerId ??= string.Empty;

        return await ProcessRequestAsync(new RequestEnvelope { AddProContentReference = request }, static x => x.AddProContentReference, uuid: request.Id.ToSimpleDisplayString()).ConfigureAwait(false);
    }

    public async Task<IMediaServiceResponse> AddMediaReference(AddMediaReference request)
    {
        request.Id.ContainerId ??= string.Empty;

        if (request.Transformation is not null)
        {
            // Whatever size the caller set is overwritten with the full preview size, and only
            // when a transformation is present.
            request.Transformation.Width = (uint)MediaThumbnailSize.FullPreviewSize.X;
            request.Transformation.Height = (uint)MediaThumbnailSize.FullPreviewSize.Y;
        }

        var response = await ProcessRequestAsync(new RequestEnvelope { AddMediaReference = request }, static x => x.Add, request.Id.ToSimpleDisplayString(), request.Url);

        // Waits separately for the first ok notification with the same container id and uuid and a
        // Success state, then reports its media width and height; the returned response does not
        // wait for this.
        WhenMediaReferenceChanged.OfType<MediaServiceOkResponse<MediaReference>>().Where(x => x.Data.Id.ContainerId == request.Id.ContainerId && x.Data.Id.Uuid == request.Id.Uuid && x.Data.Success != null).FirstAsync().Subscribe(x => _analyticsSender.MediaAdded(x.Data.Success.MediaInfo.Width, x.Data.Success.MediaInfo.Height));

        return response;

    }

    public async Task<IMediaServiceResponse> DuplicateMediaReference(DuplicateMediaReference request)
    {
        request.SrcId.ContainerId ??= string.Empty;
        request.DestId.ContainerId ??= string.Empty;

        // The log identifier joins source and destination, for example "a, b".
        return await ProcessRequestAsync(new RequestEnvelope { DuplicateMediaReference = request }, static x => x.Duplicate, request.SrcId.ToSimpleDisplayString() + ", " + request.DestId.ToSimpleDisplayString());
    }


    public async Task<IMediaServiceResponse> ApplyTransformation(ApplyTransformation request)
    {
        request.Id.ContainerId ??= string.Empty;

        // Unlike AddMediaReference, a Transformation is required here; its size is always replaced
        // with the full preview size.
        request.Transformation.Width = (uint)MediaThumbnailSize.FullPreviewSize.X;
        request.Transformation.Height = (uint)MediaThumbnailSize.FullPreviewSize.Y;

        return await ProcessRequestAsync(new RequestEnvelope { ApplyTransformation = request }, static x => x.Apply, request.Id.ToSimpleDisplayString());
    }

    public async Task<IMediaServiceResponse> RemoveMediaReference(RemoveMediaReferences request)
    {
        // Every identifier in the batch gets the same container normalization before sending.
        foreach (var id in request.Id)
        {
            id.ContainerId ??= string.Empty;
        }

        return await ProcessRequestAsync(new RequestEnvelope { RemoveMediaReference = request }, static x => x.Remove, string.Join(", ", request.Id.Select(id => id.ToSimpleDisplayString())));
    }

    public async Task<IMediaServiceResponse> SendTriggeredMedia(string containerId, string mediaReferenceId)
    {
        var request = new RequestEnvelope
        {
            TriggerMediaReference = new TriggerMediaReference()
        };

        // A single identifier is sent; a null container id becomes empty, which is how the
        // one-argument overload triggers media without a container.
        request.TriggerMediaReference.Id.Add(new ReferenceIdentifier { ContainerId = containerId ?? string.Empty, Uuid = mediaReferenceId });

        return await ProcessRequestAsync(request, static r => r.Trigger, uuid: containerId + " - " + mediaReferenceId);
    }

    public async Task<IMediaServiceResponse> PauseSync(PauseSyncOptions options)
    {
        // Each option yields a UTC timestamp of the resume time. At 15:00 local time, ONE_HOUR
        // gives 16:00 local, EOD gives the next local midnight, and TWENTY_FOUR_HOURS gives 15:00
        // the next day, each converted to UTC first. Any other value throws before a request is
        // sent.
        var until = options switch
        {
            PauseSyncOptions.ONE_HOUR => DateTime.Now.AddHours(1).ToUniversalTime().ToUnixTimestamp(),
            PauseSyncOptions.EOD => DateTime.Today.AddDays(1).ToUniversalTime().ToUnixTimestamp(),
            PauseSyncOptions.TWENTY_FOUR_HOURS => DateTime.Now.AddHours(24).ToUniversalTime().ToUnixTimestamp(),
            _ => throw new ArgumentException($"Unexpected value for {nameof(options)} provided - {options}")
        };

        return await ProcessRequestAsync(new RequestEnvelope { PauseSync = new PauseSync { UntilTimeUtc = (ulong)until } }, static x => x.PauseSync);
    }

    public async Task<IMediaServiceResponse> ResumeSync()
    {
        return await ProcessRequestAsync(new RequestEnvelope { ResumeSync = new ResumeSync() }, static x => x.ResumeSync);
    }

    public async Task<IMediaServiceResponse> UpdateAvailableSmartPlaylists(IReadOnlySet<string> smartPlaylistPaths)
    {
        var request = new RequestEnvelope { UpdateSmartPlaylists = new UpdateSmartPlaylists() };

        // One playlist entry with only a path is added per set member; the joined paths become the
        // log details.
        request.UpdateSmartPlaylists.Playlists.AddRange(smartPlaylistPaths.Select(x => new SmartPlaylist { Path = x }));

        return await ProcessRequestAsync(request, static x => x.UpdateSmartPlaylists, string.Join(", ", smartPlaylistPaths));
    }

    /// <summary>
    /// This overload also sends the workspace path, generation and registration revision, and
    /// returns membership snapshots instead of a response object.
    /// </summary>
    public async Task<IReadOnlyList<SmartPlaylistMembershipSnapshot>> UpdateSmartPlaylists(IReadOnlyCollection<SmartPlaylistRoot> roots, string workspacePath, ulong workspaceGeneration, ulong registrationRevision)
    {
        var request = new RequestEnvelope
        {
            UpdateSmartPlaylists = new UpdateSmartPlaylists
            {
                WorkspacePath = workspacePath,
                WorkspaceGeneration = workspaceGeneration,
                RegistrationRevision = registrationRevision,
            },
        };
        // Each root supplies both its playlist id, as a string, and its root path.
        request.UpdateSmartPlaylists.Playlists.AddRange(roots.Select(x => new SmartPlaylist { PlaylistId = x.PlaylistId.ToString(), Path = x.RootPath }));

        // The caller treats a failed registration as an exception.
        return await ProcessRequestAsync(request, static x => x.UpdateSmartPlaylists, errorStringDetails: workspacePath) switch
        {
            MediaServiceOkResponse<UpdateSmartPlaylistsResponse> ok => ok.Data.Memberships.Select(SmartPlaylistMembershipSnapshot.From).ToArray(),
            var error => throw new InvalidOperationException($"The media service refused the smart playlists of {workspacePath}: {error}"),
        };
    }

    /// <summary>
    /// The asset identity of a ProContent format: a name-based (SHA-1, version 5) UUID of the
    /// format identifier, so every import of one format gets the same identity.
    /// </summary>
    public Guid GetProContentAssetId(string formatIdentifier) => Version5Guid.Create(ProContentAssetNamespace, formatIdentifier);

    /// <summary>
    /// The URL namespace of RFC 4122.
    /// </summary>
    private static readonly Guid ProContentAssetNamespace = new("6ba7b811-9dad-11d1-80b4-00c04fd430c8");

    /// <summary>
    /// Each access builds a new observable using the same startup-then-Switch pattern as the
    /// management status stream; the three streams below work the same way.
    /// </summary>
    public IObservable<ConnectionStatus> WhenConnectionStatusChanged => _startupTask.ToObservable().Select(t => t.Subscription.WhenConnectionStatusChanged).Switch();

    public IObservable<SmartPlaylistMembershipSnapshot> WhenSmartPlaylistMembershipChanged => _startupTask.ToObservable().Select(t => t.Subscription.WhenSmartPlaylistMembershipChanged).Switch();

    public IObservable<IReadOnlyList<string>> WhenMediaNotMovedToTrash => _startupTask.ToObservable().Select(t => t.Subscription.WhenMediaNotMovedToTrash).Switch();

    public IObservable<UnmanagedMediaImportProgress> WhenUnmanagedMediaImportProgressChanged => _startupTask.ToObservable().Select(t => t.Subscription.WhenUnmanagedMediaImportProgressChanged).Switch();

    /// <summary>
    /// Sets the workspace on the caller's request object before delegating, so the caller's
    /// instance is changed.
    /// </summary>
    public Task<IMediaServiceResponse> AddProContentReference(AddProContentReference request, Pro.SerializationInterop.RVProtoData.MediaManagement.v2.Workspace workspace)
    {
        request.Workspace = workspace;
        return AddProContentReference(request);
    }

    public Task<IMediaServiceResponse> RemoveMediaReference(RemoveMediaReferences request, Pro.SerializationInterop.RVProtoData.MediaManagement.v2.Workspace workspace)
    {
        request.Workspace = workspace;
        return RemoveMediaReference(request);
    }

    /// <summary>
    /// Uses an empty container id.
    /// </summary>
    public Task<IMediaServiceResponse> SendTriggeredMedia(string mediaReferenceId) => SendTriggeredMedia(string.Empty, mediaReferenceId);

    /// <summary>
    /// Passed through unchanged with no identifier, so failures are reported as "No Identifier".
    /// </summary>
    public async Task<IMediaServiceResponse> GetThumbnail(GetThumbnail request)
    {
        return await ProcessRequestAsync(new RequestEnvelope { GetThumbnail = request }, static x => x.GetThumbnail);
    }

    public async Task<IMediaServiceResponse> MarkWorkspaceAsLocalAsync()
    {
        return await ProcessRequestAsync(new RequestEnvelope { MarkWorkspaceAsLocal = new MarkWorkspaceAsLocal() }, static x => x.MarkWorkspaceAsLocal);
    }

    public async Task<IMediaServiceResponse> PreviewMediaCleanupAsync()
    {
        return await ProcessRequestAsync(new RequestEnvelope { PreviewMediaCleanup = new PreviewMediaCleanup() }, static x => x.PreviewMediaCleanup);
    }

    public async Task<IMediaServiceResponse> ExecuteMediaCleanupAsync(ExecuteMediaCleanup request)
    {
        return await ProcessRequestAsync(new RequestEnvelope { ExecuteMediaCleanup = request }, static x => x.ExecuteMediaCleanup);
    }

    private async Task<StartUpProperties> StartupAsync(ICoreApplication coreApplication, ILogger logger)
    {
        // The result may carry a fatal error while still providing an Instance; both paths below
        // use that Instance.
        ServiceResult<ICoreMediaServiceV2> coreMediaService = await coreApplication.GetMediaServiceV2Async();

        logger.Info("Subscribing to Media Service notifications");
        // The subscription is created before the fatal-error check, so even a fatal startup yields
        // a subscription for the Switch-based streams.
        ICoreMediaSubscriptionV2 notifications = coreMediaService.Instance.Subscribe(logger);

        // On a fatal error, no notification handlers are attached and BootstrapComplete is not
        // reported; requests still go to the returned Instance.
        if (coreMediaService.IsFatalError)
        {
            return new StartUpProperties(coreMediaService.Instance, notifications);
        }

        // Only the Present and Error states publish to the subject. Deleted and None are only
        // logged, and any other state is ignored.
        notifications.WhenMediaReferenceChanged.Subscribe(x =>
        {
            switch (x.StateCase)
            {
                case MediaReference.StateOneofCase.Present:
                    _whenMediaReferenceChanged.OnNext(new MediaServiceOkResponse<MediaReference>(x));
                    return;
                case MediaReference.StateOneofCase.Error:
                    _logger.Warning("Received Error notification from Media Manager for {0} with Code: {1} and Description: {2}", x.Id.ToSimpleDisplayString(), x.Error.Code, x.Error.Description);
                    _analyticsSender.RequestError(x.Id.ToSimpleDisplayString(), $"Notification Error - {x.Error.Code} - {x.Error.Description}");
                    // The notification's uuid is turned into a Guid with ToGuidOrEmpty before
                    // being wrapped with the error.
                    _whenMediaReferenceChanged.OnNext(new MediaServiceV2ErrorResponse<MediaReference.Types.Error>(x.Id.ContainerId, x.Id.Uuid.ToGuidOrEmpty(), x.Error));
                    return;
                case MediaReference.StateOneofCase.Deleted:
                    _logger.Info("Received Deleted notification from Media Manager for {0}", x.Id.ToSimpleDisplayString());
                    break;
                case MediaReference.StateOneofCase.None:
                    _logger.Info("Received unhandled None notification from Media Manager for {0}", x.Id.ToSimpleDisplayString());
                    break;
                default:
                    break;
            }
        }).DisposeWith(_disposables);

        // Import results publish either an error response built from the error value or an ok
        // response carrying the container, reference id and target URL.
        notifications.WhenMediaImported.Subscribe(x =>
        {
            if (x.HasError)
            {
                _logger.Warning("Received Import Error {0} notification from Media Manager for {1} - {2}", x.Error, x.ContainerId, x.MediaReferenceId);
                _analyticsSender.RequestError($"{x.ContainerId} - {x.MediaReferenceId}", $"Import Notification Error {x.Error}");
                _whenMediaReferenceChanged.OnNext(new MediaServiceV2ErrorResponse<AssetImported.Types.Error>(x.ContainerId, x.MediaReferenceId, x.Error!.Value));
            }
            else
            {
                _whenMediaReferenceChanged.OnNext(new MediaServiceOkResponse<ImportSuccessData>(new ImportSuccessData(x.ContainerId, x.MediaReferenceId, x.TargetUrl)));
            }
        }).DisposeWith(_disposables);

        // Connection changes are only forwarded to analytics here; consumers observe them through
        // WhenConnectionStatusChanged.
        notifications.WhenConnectionStatusChanged.Subscribe(x =>
        {
            _analyticsSender.ConnectionStateChanged(x);
        }).DisposeWith(_disposables);

        // Reported only on the non-fatal path, with whatever error the service result still
        // carries.
        _analyticsSender.BootstrapComplete(coreMediaService.Error);

        return new StartUpProperties(coreMediaService.Instance, notifications);
    }

    /// <summary>
    /// Turns one request into a response. It waits for startup, executes the envelope, and on an Ok
    /// reply applies the selector to the Ok body, so GetMedia's "x =&gt; x.Get" wraps the Get
    /// field. A non-Ok reply is logged with the calling member's name, reported with "No
    /// Identifier" when uuid is null, and returned as an error response with no container or id.
    /// Exceptions from the call or the selector are reported with "No UUID" as the fallback and
    /// rethrown.
    /// </summary>
    private async Task<IMediaServiceResponse> ProcessRequestAsync<T>(RequestEnvelope request, Func<ResponseEnvelope.Types.Response, T> getResponseObject, string? uuid = null, string? errorStringDetails = null, [CallerMemberName] string callerName = null!)
    {
        // This await sits outside the try, so a faulted startup is rethrown to the caller without
        // an analytics report.
        var serviceResult = await _startupTask.ConfigureAwait(false);

        try
        {
            var result = await serviceResult.Service.ExecuteAsync(request).ConfigureAwait(false);

            if (result.ResultCase != ResponseEnvelope.ResultOneofCase.Ok)
            {
                if (callerName != null)
                {
                    _logger.Error("Error executing {0} request with error \"{1}\" for Identifier \"{2}\" and input details: {3}", callerName, $"{result.Error.Code} - {result.Error.Description}", uuid, errorStringDetails);
                }
                _analyticsSender.RequestError(uuid ?? "No Identifier", 
                    $"Operation {callerName} - {result.Error.Code} - {result.Error.Description} - {errorStringDetails}");
                return new MediaServiceV2ErrorResponse<RequestError>(null, null, result.Error);
            }
            
            return new MediaServiceOkResponse<T>(getResponseObject(result.Ok));
        }
        catch (Exception e)
        {
            _analyticsSender.RequestError(uuid ?? "No UUID", $"Operation {callerName} encountered Exception - {e.GetType().Name} - {e.Message} - {errorStringDetails}");
            throw;
        }
    }

    /// <summary>
    /// Waits for startup before disposing, so the handlers StartupAsync registers are already in
    /// the composite; a faulted startup rethrows here before anything is disposed.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        await _startupTask;
        _disposables.Dispose();
    }
}
