/*
 * View model for the welcome screen's additional-resources area. Its four link commands each
 * publish an analytics event and then open a web address through the hyperlink service.
 * DownloadWorkspaceAsync finds a listed workspace whose cloud id matches the given info and opens
 * it through the workspace-change handler, recording the attempt as a cloud transfer. The
 * IsDownloadingWorkspace flag stops overlapping downloads, and any failure is logged instead of
 * reaching the caller.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.Analytics.Events.Welcome;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.ViewModels.Settings.Pages.General;
using ProPresenter.ViewModels.Workspaces;
using Unit = System.Reactive.Unit;

namespace ProPresenter.ViewModels.Welcome;

public partial class AdditionalResourcesVM : ObservableObject, IAdditionalResourcesVM
{
    private readonly IWelcomeAnalyticEventsPublisher _analytics;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;
    private readonly IChangeWorkspaceHandler _changeWorkspaceHandler;
    private readonly IWorkspaceCollectionVM _workspaceCollectionVM;
    private readonly ILogger _logger;
    private readonly IWorkspaceAnalyticsEventPublisher _workspaceAnalytics;

    /// <summary>
    /// The toolkit generates an IsDownloadingWorkspace property with change notification from this
    /// field, so bound views can react while a download runs.
    /// </summary>
    [ObservableProperty] private bool _isDownloadingWorkspace;

    public AdditionalResourcesVM(IWelcomeAnalyticEventsPublisher analytics, IHyperlinkService hyperlinkService,
        IWebSourceProvider webSourceProvider, IChangeWorkspaceHandler changeWorkspaceHandler,
        IWorkspaceCollectionVM workspaceCollectionVM,
        ILogger logger, IWorkspaceAnalyticsEventPublisher workspaceAnalytics)
    {
        _analytics = analytics;
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;
        _changeWorkspaceHandler = changeWorkspaceHandler;
        _workspaceCollectionVM = workspaceCollectionVM;
        _logger = logger;
        _workspaceAnalytics = workspaceAnalytics;
    }

    public async Task DownloadWorkspaceAsync(IWorkspaceInfo workspaceInfo)
    {
        // A call made while another download is running returns at once without doing anything, so
        // there is no queueing.
        if (IsDownloadingWorkspace)
        {
            return;
        }

        IsDownloadingWorkspace = true;
        try
        {
            // The cloud id may be null, in which case null is passed to the matcher; the first
            // match wins if several workspaces share an id.
            var workspaceVM = _workspaceCollectionVM.Workspaces.FirstOrDefault(w => UuidText.Matches(w.CloudId?.ToString(), workspaceInfo.Id));
            // A download starts only if a match exists, the id parses as a Guid, and the item is
            // the internal type with an inactive workspace. Otherwise the method just resets the
            // flag and returns.
            if (workspaceVM is not null && Guid.TryParse(workspaceInfo.Id, out var cloudId) &&
                workspaceVM is IWorkspaceItemVMInternal { Workspace.Active: false } workspaceItemVM)
            {
                using CloudWorkspaceTransferAttempt transfer = new CloudWorkspaceTransferAttempt(
                    _workspaceAnalytics,
                    CloudWorkspaceTransfer.Types.Direction.Download,
                    CloudWorkspaceTransfer.Types.EntryPoint.WelcomeScreen);
                try
                {
                    var opened = await _changeWorkspaceHandler.OpenRemoteWorkspaceAsync(
                        workspaceItemVM.Workspace, transfer, null, CancellationToken.None, true);
                    // A false result leaves the transfer neither succeeded nor failed before it is
                    // disposed.
                    if (opened)
                    {
                        transfer.Succeed();
                    }
                }
                catch (Exception ex)
                {
                    // The transfer is marked failed with the exception, then rethrown so the outer
                    // handler logs it.
                    transfer.Fail(ex);
                    throw;
                }
            }
        }
        catch (Exception ex)
        {
            // The exception stops here, so the returned task completes normally even when the
            // download failed.
            _logger.Error("Failed to download workspace from server. {0}", ex);
        }
        finally
        {
            // The flag is cleared on every path, including failures, so later downloads are not
            // blocked.
            IsDownloadingWorkspace = false;
        }
    }

    [RelayCommand]
    private void Tutorials()
    {
        GotoLink(_webSourceProvider.Tutorials, () =>
            _analytics.TutorialsViewedEvent()
        );
    }

    [RelayCommand]
    private void UserGroup()
    {
        GotoLink(_webSourceProvider.UserGroup, () =>
            _analytics.UserGroupViewed()
        );
    }

    [RelayCommand]
    private void KnowledgeBase()
    {
        GotoLink(_webSourceProvider.KnowledgeBase, () =>
            _analytics.KnowledgeBaseViewedEvent()
        );
    }

    [RelayCommand]
    private void Blog()
    {
        GotoLink(_webSourceProvider.Blog, () =>
            _analytics.BlogViewedEvent()
        );
    }


    private void GotoLink(Uri link, Action analytics)
    {
        // The event is published before the link opens, so it is recorded even if opening the link
        // throws.
        analytics();
        _hyperlinkService.Open(link);
    }
}
