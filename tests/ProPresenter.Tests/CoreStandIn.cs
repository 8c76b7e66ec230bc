using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.CoreApplication;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.SerializationInterop.RVProtoData.Application;

namespace ProPresenter.Tests;

/// <summary>
/// The core application stand-in (stubs/CoreApplicationNative, published beside the tests) started as
/// the program starts it, under a product name of its own. It holds one active workspace a process, so
/// the tests on it share the collection "Core application stand-in".
/// </summary>
internal static class CoreStandIn
{
    /// <summary>Where the stand-in keeps the product's workspaces.</summary>
    public static string SupportFolder(string product) => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), product);

    /// <summary>The core started, with 037's document and workspace services on its launch workspace.</summary>
    public static async Task<(Pro.CoreApplication.CoreInteraction.CoreApplication Core, DocumentService Documents, CloudWorkspaceService Workspaces)> StartAsync(string product)
    {
        var core = new Pro.CoreApplication.CoreInteraction.CoreApplication(new Logger(), new AsyncExecutor(), new ApplicationExceptionFactory(), null!);
        core.BeginLaunch(new CoreLaunchIdentity(new ProductInformation { ProductName = product }, 1, []));
        core.Start(new ApplicationStartParams(), null!, () => { }, () => { }, () => { }, (_, _) => { }, (_, _) => { });
        var documents = new DocumentService(core, new Logger());
        var workspaces = new CloudWorkspaceService(core, new Logger(), null!, documents);
        workspaces.AdoptCoreLaunchWorkspace((await core.GetStartupOutcomeAsync()).Completion.RootPath);
        return (core, documents, workspaces);
    }
}
