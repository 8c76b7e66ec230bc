/*
 * Runs a file job of a given kind through AutomationFileJobs, wrapping the work in an import scope
 * whose cancellation token replaces the caller's. Before the work runs, the workspace is checked,
 * the layout's write queue is committed and pending document changes are settled, then the
 * workspace is checked again.
 */
using System;
using System.Threading.Tasks;
using Pro.DO;
using ProPresenter.Data;
using ProPresenter.UI.ViewModels;
using ProPresenter.Controller.Automation;

namespace ProPresenter.Automation;

/// <summary>Runs file jobs inside command-owned import scopes after pending document changes have settled.</summary>
public sealed class AutomationFileJobRunner(AutomationChanges changes, AutomationFileJobs fileJobs, IMainLayoutVM layout, DocumentUpdateProvider publications, IWorkspacePathProvider workspacePaths)
{
    private readonly AutomationChanges _changes = changes;
    private readonly AutomationFileJobs _fileJobs = fileJobs;
    private readonly IMainLayoutVM _layout = layout;
    private readonly DocumentUpdateProvider _publications = publications;
    private readonly IWorkspacePathProvider _workspacePaths = workspacePaths;
    public Task<Pro.CoreApplication.Automation.AutomationRawJson> RunNativeFileJobAsync(string kind, object request, AutomationNativeContext context, Func<AutomationNativeContext, Task<Pro.CoreApplication.Automation.AutomationRawJson>> work)
        => _fileJobs.RunAsync(kind, request, async () =>
        {
            using var scope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
            // Every later step uses the scope's token rather than the caller's original one.
            var owned = context with { CancellationToken = scope.CancellationToken };
            _changes.RequireWorkspace(owned);
            _layout.CommitWriteQueue();
            await _publications.SettlePendingChangesAsync(owned.CancellationToken);
            // The second check follows the await, which might have let the workspace change while
            // changes were settling.
            _changes.RequireWorkspace(owned);
            return await work(owned);
        });
}
