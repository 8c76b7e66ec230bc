/*
 * Drives ChangeWorkspaceHandler through a scripted change process for each outcome. It checks that
 * three results agree: the returned success, the Success of the Completed event, and whether the
 * settings file was saved. Collaborators are fakes built by Stand, which answer by member name and
 * otherwise return null. The process fake raises all of its events synchronously inside Start, so
 * every result is in place when the awaited call returns.
 */
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;
using Pro.Localization.Services;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Workspaces;
using ProPresenter.ViewModels;
using ProPresenter.ViewModels.Settings.Pages.General;
using ProPresenter.ViewModels.Workspaces;

namespace ProPresenter.Tests;

// A workspace switch as the settings page and the workspace manager run it. Not here: the workspace
// manager's name dialog refusing a name that exists (WorkspacesVM takes the main layout, whose
// contract names WPF types, and the dialog is a WPF window).
public class WorkspaceChangeTests
{
    [Theory]
    [InlineData(WorkspaceChangeOutcome.Activated)]
    [InlineData(WorkspaceChangeOutcome.ActivatedIncomplete)]
    [InlineData(WorkspaceChangeOutcome.Failed)]
    [InlineData(WorkspaceChangeOutcome.Restored)]
    public async Task A_switch_succeeds_and_is_saved_as_ChangeWorkspaceCompleted_reads_its_outcome(WorkspaceChangeOutcome outcome)
    {
        // Counts calls to UpdateSettingsFile on the common paths fake, to show when the handler
        // saves the switch.
        var settingsSaved = 0;
        // The new workspace answers its MinimumRequiredAppVersion getter with the current data
        // model version; all its other members return null.
        var newWorkspace = Stand<IWorkspace>((name, _) => name == "get_MinimumRequiredAppVersion" ? Workspace.CurrentDataModelVersion : null);
        // The workspace collection enumerates as empty.
        var workspaces = Stand<IWorkspaceCollection>((name, _) => name == "GetEnumerator" ? Enumerable.Empty<IWorkspace>().GetEnumerator() : null);
        var commonPaths = Stand<ICommonPathsWrapper>((name, _) =>
        {
            if (name == "UpdateSettingsFile")
                settingsSaved++;
            return name == "get_Workspaces" ? workspaces : null;
        });
        // The old workspace is a fake that answers nothing, and the process reports the outcome of
        // this test case.
        var process = new Process(Stand<IWorkspace>(), newWorkspace, outcome);
        var handler = new ChangeWorkspaceHandler(Stand<IChangeDirectoryProcessFactory>((_, _) => process), commonPaths,
            // The core manager's contract names WPF types; the handler's call to it is caught and logged.
            null!, Stand<IProgressWindowService>(), Stand<ILocalization>(), Stand<ILogger>(),
            Stand<ICloudWorkspaceService>(), Stand<ILegacyMigrationShortfallPrompt>());
        ChangeWorkspaceCompleted? completed = null;
        handler.Completed += c => completed = c;

        var succeeded = await handler.ChangeWorkspaceAsync(newWorkspace, showProgress: false);

        Assert.Equal(completed!.Success, succeeded);
        // Only Activated and ActivatedIncomplete count as success; Failed and Restored both return
        // false.
        Assert.Equal(outcome is WorkspaceChangeOutcome.Activated or WorkspaceChangeOutcome.ActivatedIncomplete, succeeded);
        // Settings are saved once on success and also on Restored, but never on Failed. For
        // example, Restored gives succeeded false and one save, while Failed gives false and none.
        Assert.Equal(succeeded || outcome == WorkspaceChangeOutcome.Restored ? 1 : 0, settingsSaved);
    }

    /// <summary>
    /// A change process whose Start raises Started, then one progress report with a null argument,
    /// then Completed with the fixed outcome, all on the calling thread. Its Completion task is
    /// already finished with that outcome.
    /// </summary>
    private sealed class Process(IWorkspace oldWorkspace, IWorkspace newWorkspace, WorkspaceChangeOutcome outcome) : IChangeDirectoryProcess
    {
        public IWorkspace NewWorkspace => newWorkspace;
        public IWorkspace OldWorkspace => oldWorkspace;
        public event Action<IChangeDirectoryProcess>? Started;
        public event Action<WorkspaceMigrationProgress>? MigrationProgressChanged;
        public event Action<(IChangeDirectoryProcess Process, WorkspaceChangeOutcome Outcome)>? Completed;
        public Task<WorkspaceChangeOutcome> Completion => Task.FromResult(outcome);

        public void Start()
        {
            Started?.Invoke(this);
            MigrationProgressChanged?.Invoke(null!);
            Completed?.Invoke((this, outcome));
        }
    }

    /// <summary>
    /// Wraps Fake.Of so the answer gets the member name (property getters as "get_Name") instead of
    /// the method. With no answer given, the fake is built with none.
    /// </summary>
    private static T Stand<T>(Func<string, object?[]?, object?>? answer = null) where T : class
        => Fake.Of<T>(out _, answer == null ? null : (method, args) => answer(method.Name, args));
}
