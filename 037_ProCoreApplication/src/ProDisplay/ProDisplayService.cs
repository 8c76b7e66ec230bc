/*
 * Adapts the engine's ProDisplay service for the rest of the app. Every call first awaits one
 * shared, lazily started lookup of the engine service, then maps the engine's oneof results to ok
 * or error responses. When the lookup failed, it returns an unavailable error instead. Each export
 * gets a fresh job id that becomes the current job. The engine's progress stream, subscribed once
 * when the lookup succeeds, is filtered by that id into one subject that callers observe.
 * Cancelling reaches the engine only if the lookup has already finished.
 */
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common.Logging;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.ProDisplay.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.Service.ProDisplay.Call;

namespace Pro.CoreApplication.ProDisplay;

/// <summary>
/// The engine's ProDisplay calls as <see cref="IProDisplayService"/>: the answers are mapped to the
/// export options, an ok response or an error response, and the engine's progress of the export
/// started last is relayed. The engine service is looked up on first use.
/// </summary>
public sealed class ProDisplayService : IProDisplayService
{
    private readonly ILogger _logger;
    /// <summary>
    /// Lazy's default mode runs ConnectAsync at most once, so all calls share one lookup. A failed
    /// lookup is kept as null and never retried.
    /// </summary>
    private readonly Lazy<Task<ICoreProDisplayService?>> _service;
    private readonly Subject<ProDisplayExportProgress> _progress = new();
    /// <summary>
    /// Written by each export and read by the progress filter on whatever thread the engine stream
    /// delivers on; volatile makes each read see the latest id.
    /// </summary>
    private volatile string? _currentJobId;

    public ProDisplayService(ICoreApplication coreApplication, ILogger logger)
    {
        _logger = logger;
        _service = new(() => ConnectAsync(coreApplication));
    }

    private async Task<ICoreProDisplayService?> ConnectAsync(ICoreApplication coreApplication)
    {
        var service = await coreApplication.GetProDisplayServiceAsync().ConfigureAwait(false);
        // On failure only a warning is logged and null is returned, which every caller turns into
        // the unavailable error.
        if (!service.IsSuccess)
        {
            _logger.Warning("[{0}] The ProDisplay service is unavailable: {1}", nameof(ProDisplayService), service.Error);
            return null;
        }

        // Every export's progress shares one stream; only the export started last is passed on.
        service.Instance.Subscribe(_logger).WhenExportProgressChanged
            .Where(p => p.JobId == _currentJobId)
            .Select(p => new ProDisplayExportProgress(p.UploadedBytes, p.TotalUploadBytes))
            .Subscribe(_progress);
        return service.Instance;
    }

    public async Task<IProDisplayServiceResponse> GetExportOptionsAsync(CancellationToken cancellationToken = default)
    {
        try
        {
            if (await _service.Value.ConfigureAwait(false) is not { } service)
            {
                return Unavailable;
            }

            // WaitAsync ends only this wait when the token fires; the engine call keeps running
            // and its answer is discarded.
            var result = await service.GetExportOptionsAsync().WaitAsync(cancellationToken).ConfigureAwait(false);
            return result.ResultCase switch
            {
                GetExportOptions.Types.Result.ResultOneofCase.Ok => new ProDisplayServiceOkResponse<ProDisplayExportOptions>(ToOptions(result.Ok)),
                GetExportOptions.Types.Result.ResultOneofCase.Error => ToError(result.Error),
                _ => new ProDisplayServiceErrorResponse(ProDisplayErrorCode.Unknown, $"Unexpected result: {result.ResultCase}"),
            };
        }
        catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
        {
            // The filter turns cancellation into a Cancelled error only when the caller's own
            // token fired; other OperationCanceledExceptions propagate.
            return new ProDisplayServiceErrorResponse(ProDisplayErrorCode.Cancelled, string.Empty);
        }
    }

    /// <summary>
    /// A create carries no TargetVersion and may send many presentations; ReplaceAsync adds the
    /// target version and sends exactly one presentation.
    /// </summary>
    public Task<IProDisplayServiceResponse> CreateAsync(ProDisplayCreateRequest request, CancellationToken cancellationToken = default)
        => ExportAsync(new Export
        {
            DestinationId = request.DestinationId,
            TagIds = { request.TagIds },
            Presentations = { request.Presentations },
        }, cancellationToken);

    public Task<IProDisplayServiceResponse> ReplaceAsync(ProDisplayReplaceRequest request, CancellationToken cancellationToken = default)
        => ExportAsync(new Export
        {
            DestinationId = request.DestinationId,
            TargetVersion = request.TargetVersion,
            TagIds = { request.TagIds },
            Presentations = { request.Presentation },
        }, cancellationToken);

    /// <summary>
    /// Hides the subject so callers can only subscribe. Nothing arrives until some call has
    /// triggered the lookup that connects the engine stream.
    /// </summary>
    public IObservable<ProDisplayExportProgress> WhenExportProgressChanges() => _progress.AsObservable();

    /// <summary>
    /// Never starts the lookup: it returns false unless the lookup has already finished with a
    /// service. Reading Result does not block, because the task has completed.
    /// </summary>
    public bool CancelExport()
        => _service.IsValueCreated && _service.Value.IsCompletedSuccessfully && _service.Value.Result is { } service && service.CancelExport();

    private async Task<IProDisplayServiceResponse> ExportAsync(Export request, CancellationToken cancellationToken)
    {
        if (await _service.Value.ConfigureAwait(false) is not { } service)
        {
            return Unavailable;
        }

        // Example: export A starts, then export B. The current id now holds B's id, so A's later
        // progress events are filtered out while A's task still completes normally.
        request.JobId = Guid.NewGuid().ToString();
        _currentJobId = request.JobId;

        // The caller's token stops only the wait; the engine is told through CancelExport.
        var result = await service.ExportAsync(request).WaitAsync(cancellationToken).ConfigureAwait(false);
        // On success the response carries the generated job id, the same id that progress events
        // are matched against.
        return result.ResultCase switch
        {
            Export.Types.Result.ResultOneofCase.Ok => new ProDisplayServiceOkResponse<string>(request.JobId),
            Export.Types.Result.ResultOneofCase.Error => ToError(result.Error),
            _ => new ProDisplayServiceErrorResponse(ProDisplayErrorCode.Unknown, $"Unexpected result: {result.ResultCase}"),
        };
    }

    /// <summary>
    /// A new error response is built on each read.
    /// </summary>
    private static ProDisplayServiceErrorResponse Unavailable => new(ProDisplayErrorCode.Unknown, "The ProDisplay service is unavailable.");

    /// <summary>
    /// Engine codes not listed here map to Unknown; the engine's description is passed on
    /// unchanged.
    /// </summary>
    private static ProDisplayServiceErrorResponse ToError(Error error) => new(error.Code switch
    {
        Error.Types.Code.Cancelled => ProDisplayErrorCode.Cancelled,
        Error.Types.Code.Unauthenticated => ProDisplayErrorCode.Unauthenticated,
        Error.Types.Code.SubscriptionRequired => ProDisplayErrorCode.SubscriptionRequired,
        Error.Types.Code.StorageNotConfigured => ProDisplayErrorCode.StorageNotConfigured,
        Error.Types.Code.StorageMisconfigured => ProDisplayErrorCode.StorageMisconfigured,
        Error.Types.Code.MaximumPresentationCountExceeded => ProDisplayErrorCode.MaximumPresentationCountExceeded,
        _ => ProDisplayErrorCode.Unknown,
    }, error.Description);

    /// <summary>
    /// Optional engine fields become null when unset. For example, a folder without a parent id
    /// gets a null parent, and a missing maximum presentation count becomes a null limit rather
    /// than zero.
    /// </summary>
    private static ProDisplayExportOptions ToOptions(GetExportOptions.Types.Result.Types.Ok ok) => new(
        ok.Tags.Select(t => new ProDisplayTag(t.Id, t.Name)).ToList(),
        ok.Folders.Select(f => new ProDisplayFolder(f.Id, f.Name, f.HasParentId ? f.ParentId : null)).ToList(),
        ok.ExistingPresentations.Select(p => new ProDisplayExistingPresentation(p.Id, p.Name, p.HasFolderId ? p.FolderId : null, p.Version)).ToList(),
        new ProDisplayExportContext(
            new ProDisplayCreatePolicy(ok.HasMaxPresentations ? ok.MaxPresentations : null, ok.PresentationRootSupported),
            new ProDisplayJobPolicies(ok.HasMaxItemsPerPresentation ? ok.MaxItemsPerPresentation : null, ok.HasMaxAssetsPerJob ? ok.MaxAssetsPerJob : null),
            new ProDisplayReplacementPolicy(ok.ReplacementSupported)));
}

/// <summary>The service's error answer: the engine's code and its description.</summary>
public sealed record ProDisplayServiceErrorResponse(ProDisplayErrorCode Code, string Description) : IProDisplayServiceErrorResponse;
