/*
 * Reads workspace usage from the cloud workspace service in the background and turns it into
 * analytics events. PublishDiskUsageEvent returns as soon as the work is queued on the async
 * executor. The queued task awaits the usage read, publishes one DiskUsageEvent with the overall
 * figures, then one LibraryUsageEvent per library.
 */
using Pro.CoreApplication.Workspace;
using Pro.Common.Background;
using Pro.Common.Logging;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.Helpers;

public class DiskUsageEventHelper : IDiskUsageEventHelper
{
    private ICloudWorkspaceService _workspaceService;
    private IAsyncExecutor _executor;

    public DiskUsageEventHelper(ICloudWorkspaceService _workspaceService, IAsyncExecutor _executor)
    {
        this._workspaceService = _workspaceService;
        this._executor = _executor;
    }

    public void PublishDiskUsageEvent()
    {
        _executor.ExecuteAsync(FireAndForgetPublishDiskUsage);
    }

    private async Task FireAndForgetPublishDiskUsage()
    {
        WorkspaceUsage usage;
        // A WorkspaceApplicationException is logged and ends the task before any event is
        // published; other exception types are not caught here.
        try
        {
            usage = await _workspaceService.ReadUsageAsync().ConfigureAwait(false);
        }
        catch (WorkspaceApplicationException ex)
        {
            Log.Error("Skipping disk usage analytics: Core could not report workspace usage. {0}", ex.Message);
            return;
        }
        DiskUsageEvent.Publish(usage.ManagedMediaFileCount, usage.ManagedMediaByteCount, usage.TotalDocumentByteCount, usage.UnmanagedMediaByteCount, usage.LargestDocumentByteCount, usage.PresentationsOver1MibCount, usage.PresentationsOver10MibCount, usage.OtherDocumentsOver1MibCount, usage.OtherDocumentsOver10MibCount);

        // An empty Libraries collection publishes no library events, while the disk usage event
        // has already gone out.
        foreach (LibraryUsage library in usage.Libraries)
        {
            LibraryUsageEvent.Publish(library.PresentationCount, library.ByteCount);
        }
    }
}
