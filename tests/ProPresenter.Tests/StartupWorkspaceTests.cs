using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.CoreApplication;
using Pro.CoreApplication.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.Application;
using ProPresenter.DO;
using ProPresenter.DO.Workspaces;
using ProPresenter.ViewModels.Workspaces;

namespace ProPresenter.Tests;

// Runs on the core application stand-in (stubs/CoreApplicationNative), published beside the tests.
// The orchestrator that binds the workspace takes the WPF dispatcher, so a recording one stands in.
// The stand-in holds one started application per process, so its tests run one after another.
[Collection("Core application stand-in")]
public class StartupWorkspaceTests
{
    [Fact]
    public async Task The_workspace_the_core_start_reports_is_bound_at_launch()
    {
        var product = $"Tests {Guid.NewGuid()}";
        var core = new Pro.CoreApplication.CoreInteraction.CoreApplication(new Logger(), new AsyncExecutor(), new ApplicationExceptionFactory(), null!);
        core.BeginLaunch(new CoreLaunchIdentity(new ProductInformation { ProductName = product }, 1, []));
        core.Start(new ApplicationStartParams(), null!, () => { }, () => { }, () => { }, (_, _) => { }, (_, _) => { });
        var outcome = await core.GetStartupOutcomeAsync().WaitAsync(TimeSpan.FromSeconds(10));
        var orchestrator = Fake.Of<IWorkspaceDocumentOrchestrator>(out var bound, (_, _) => Task.CompletedTask);

        await new StartupWorkspaceActivator(new Logger(), orchestrator, Fake.Of<IWorkspaceSwitchValidator>(out _))
            .ActivateAsync(CommonPaths.Workspaces, outcome);

        var bind = Assert.Single(bound.Calls);
        Assert.Equal(nameof(IWorkspaceDocumentOrchestrator.BindCoreLaunchWorkspaceAsync), bind.Name);
        Assert.Equal(new object?[] { outcome.Completion.LocalId, outcome.Completion.RootPath }, bind.Args);
        Assert.True(Directory.Exists(outcome.Completion.RootPath));
        await core.DisposeAsync();
        Directory.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), product), true);
    }
}
