/*
 * Tracks one cloud workspace transfer attempt from construction to disposal and publishes it once.
 * Callers mark progress with Reach and may add smart playlist counts. They then settle the attempt
 * with Succeed, SwitchedToExistingCopy, Refuse or Fail, and only the first settling call counts.
 * Nothing is sent until Dispose, which fills in Failed/Internal if no outcome was set, stamps the
 * elapsed time and passes the message to the publisher.
 */
using System.Diagnostics;
using Pro.CoreApplication.Workspace;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using ProPresenter.DO.CloudOnboarding;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;

/// <summary>
/// Records a single start and create or open attempt using the required outcome list and a local
/// stopwatch.
/// </summary>
public sealed class CloudWorkspaceTransferAttempt : IDisposable
{
    private readonly IWorkspaceAnalyticsEventPublisher _publisher;
    private readonly CloudWorkspaceTransfer _transfer;
    /// <summary>
    /// Taken at construction, so the reported duration runs up to Dispose, not just up to the
    /// outcome.
    /// </summary>
    private readonly long _started = Stopwatch.GetTimestamp();
    /// <summary>
    /// Holds the last step reached, which is copied into the message only when the outcome is
    /// Failed or Cancelled.
    /// </summary>
    private CloudWorkspaceTransfer.Types.Step _step = CloudWorkspaceTransfer.Types.Step.Requested;
    private bool _hasOutcome;
    private bool _recorded;

    public CloudWorkspaceTransferAttempt(
        IWorkspaceAnalyticsEventPublisher publisher,
        CloudWorkspaceTransfer.Types.Direction direction,
        CloudWorkspaceTransfer.Types.EntryPoint entryPoint)
    {
        _publisher = publisher;
        _transfer = new CloudWorkspaceTransfer { Direction = direction, EntryPoint = entryPoint };
    }

    /// <summary>
    /// Repeated calls overwrite the step. Once Finish has run, later steps no longer reach the
    /// message.
    /// </summary>
    public void Reach(CloudWorkspaceTransfer.Types.Step step) => _step = step;

    public void Succeed() => Finish(CloudWorkspaceTransfer.Types.Outcome.Succeeded);

    /// <summary>
    /// Math.Max clamps negative counts to 0 so the uint cast cannot wrap; for example, -1 becomes 0
    /// instead of 4294967295.
    /// </summary>
    public void ReportSmartPlaylistMedia(PublishedCloudWorkspace published)
    {
        _transfer.UnavailableSmartPlaylistMedia
            = (uint)Math.Max(published.UnavailableSmartPlaylistMedia, 0);
        _transfer.MissingSmartPlaylistMedia
            = (uint)Math.Max(published.MissingSmartPlaylistMedia, 0);
        _transfer.UnavailableSmartPlaylists
            = (uint)Math.Max(published.UnavailableSmartPlaylists, 0);
    }

    public void SwitchedToExistingCopy() =>
        Finish(CloudWorkspaceTransfer.Types.Outcome.SwitchedToExisting);

    /// <summary>
    /// A declined confirmation counts as Cancelled and any other reason as Failed; the reason is
    /// kept in both cases.
    /// </summary>
    public void Refuse(CloudWorkspaceTransfer.Types.ClientReason reason) =>
        Finish(reason == CloudWorkspaceTransfer.Types.ClientReason.ConfirmationDeclined
            ? CloudWorkspaceTransfer.Types.Outcome.Cancelled
            : CloudWorkspaceTransfer.Types.Outcome.Failed, reason);

    public void Fail(Exception error)
    {
        // Case order matters here. Cancellation and an unsupported protocol version become
        // Cancelled with no reason, ahead of the general WorkspaceApplicationException case, which
        // records the error code and HTTP status. An exception whose Error is null, like any
        // unlisted exception type, becomes Failed/Internal.
        switch (error)
        {
            case OperationCanceledException:
            case WorkspaceApplicationException { Error: { Code: Pro.SerializationInterop.RVProtoData.Service.Workspace.Call.Error.Types.Code.UnsupportedProtocolVersion } }:
                Finish(CloudWorkspaceTransfer.Types.Outcome.Cancelled);
                break;
            case WorkspaceApplicationException { Error: { } callError }:
                Finish(
                    CloudWorkspaceTransfer.Types.Outcome.Failed,
                    coreErrorCode: (int)callError.Code,
                    httpStatus: callError.HttpStatus);
                break;
            case NoCloudEditorSeatsAvailableException:
                Finish(
                    CloudWorkspaceTransfer.Types.Outcome.Failed,
                    CloudWorkspaceTransfer.Types.ClientReason.NoEditorSeatAvailable);
                break;
            case SeatDoesNotAllowCloudWorkspaceException:
                Finish(
                    CloudWorkspaceTransfer.Types.Outcome.Failed,
                    CloudWorkspaceTransfer.Types.ClientReason.SeatDoesNotAllowCloudWorkspace);
                break;
            default:
                Finish(
                    CloudWorkspaceTransfer.Types.Outcome.Failed,
                    CloudWorkspaceTransfer.Types.ClientReason.Internal);
                break;
        }
    }

    public void Dispose()
    {
        if (_recorded) return;
        _recorded = true;
        // This takes effect only when no outcome was set. An attempt abandoned midway, for example
        // by an exception that skipped Fail, is therefore reported as an internal failure.
        Finish(CloudWorkspaceTransfer.Types.Outcome.Failed,
            CloudWorkspaceTransfer.Types.ClientReason.Internal);
        // Fractional milliseconds are truncated; for example, 1234.7 ms becomes 1234.
        _transfer.DurationMs = (ulong)Stopwatch.GetElapsedTime(_started).TotalMilliseconds;
        _publisher.CloudWorkspaceTransfer(_transfer);
    }

    private void Finish(
        CloudWorkspaceTransfer.Types.Outcome outcome,
        CloudWorkspaceTransfer.Types.ClientReason reason = CloudWorkspaceTransfer.Types.ClientReason.Unspecified,
        int coreErrorCode = 0,
        uint httpStatus = 0)
    {
        // The first outcome wins, and later calls are ignored, including the fallback in Dispose.
        if (_hasOutcome) return;
        _hasOutcome = true;
        _transfer.Outcome = outcome;
        if (outcome is CloudWorkspaceTransfer.Types.Outcome.Failed
            or CloudWorkspaceTransfer.Types.Outcome.Cancelled)
            _transfer.Step = _step;
        _transfer.ClientReason = reason;
        _transfer.CoreErrorCode = coreErrorCode;
        _transfer.HttpStatus = httpStatus;
    }
}
