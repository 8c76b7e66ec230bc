using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.Service.ProDisplay.Call;

namespace Pro.CoreApplication.ProDisplay.CoreInteraction;

/// <summary>
/// Unlike IProDisplayService, these calls take no CancellationToken. A caller that abandons an
/// export must stop its own wait and also send CancelExport. Results are raw proto messages.
/// </summary>
public interface ICoreProDisplayService
{
    /// <summary>
    /// Fetch per-patron ProDisplay export options from core/cloud (Unison-
    /// derived <c>FeatureFlag.Specification.ProDisplayEntitlement</c>).
    /// Maps to proto <c>call { get_export_options {} }</c>.
    /// </summary>
    Task<GetExportOptions.Types.Result> GetExportOptionsAsync();

    /// <summary>
    /// Start a one-shot export to ProDisplay folders. Maps to proto
    /// <c>call { export {...} }</c>. The Task resolves after the
    /// <c>export_status</c> callback; per-slide progress updates flow
    /// asynchronously through the subscription's
    /// <c>WhenExportProgressChanged</c> observable carrying the same
    /// <c>job_id</c>. Callers that cancel should call <see cref="CancelExport"/>
    /// to dispatch a best-effort <c>cancel_export</c> frame; the patron-level
    /// single-flight guard in the core ensures only one export runs at a time.
    /// </summary>
    Task<Export.Types.Result> ExportAsync(Export request);

    /// <summary>
    /// Issue a best-effort <c>cancel_export</c> frame to the core's
    /// <c>RequestReceiver</c>. Wire-level only — does NOT cancel the
    /// caller's pending <see cref="ExportAsync"/> task. The caller is
    /// responsible for that (typically by cancelling its own
    /// <see cref="CancellationTokenSource"/>). Returns true on successful
    /// dispatch to the core dispatcher; false if the dispatcher fails to
    /// send the wire frame.
    /// </summary>
    bool CancelExport();

    /// <summary>
    /// Open a subscription that emits ProDisplay-specific server push.
    /// Today: per-slide export-progress updates. Backed by Core's
    /// SubscriptionItem mechanism so the wire stream is auto-triggered by
    /// Core when a listener subscribes.
    /// </summary>
    ICoreProDisplaySubscription Subscribe(ILogger logger);
}
