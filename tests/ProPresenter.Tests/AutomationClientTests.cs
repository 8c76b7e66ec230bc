/*
 * Tests that AutomationClient accepts an operation before it is started and sends it once it
 * starts. Fake.Of builds objects whose members answer through a callback on the method name. The
 * automation service captures the request and replies with a success that holds the request's byte
 * length. The core application hands out that service, and the workspace answers 7 with no
 * readiness changes.
 */
using System.Reactive.Linq;
using System.Text;
using Pro.CoreApplication.Automation;
using Pro.CoreApplication.CoreInteraction;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.DO.Workspaces;
using ProPresenter.Services.Automation;

namespace ProPresenter.Tests;

public class AutomationClientTests
{
    [Fact]
    public async Task An_operation_waits_for_the_start_and_is_answered_through_the_started_client()
    {
        byte[]? request = null;
        var service = Fake.Of<ICoreAutomationService>(out _, (method, args) => method.Name switch
        {
            "get_" + nameof(ICoreAutomationService.Events) => Observable.Never<AutomationCoreEvent>(),
            nameof(ICoreAutomationService.ExecuteAsync) => Task.FromResult(
                AutomationJson.SerializeToUtf8Bytes(AutomationEnvelope.Success((request = (byte[])args[0]!).Length))),
            _ => null,
        });
        var core = Fake.Of<ICoreApplication>(out _, (method, _) => method.Name == nameof(ICoreApplication.GetAutomationServiceAsync)
            ? Task.FromResult(new ServiceResult<ICoreAutomationService>(service))
            : null);
        var workspace = Fake.Of<IWorkspaceGenerationProvider>(out _, (method, _) => method.Name switch
        {
            "get_" + nameof(IWorkspaceGenerationProvider.WhenReadyChanged) => Observable.Never<bool>(),
            _ => 7UL,
        });
        using var client = new AutomationClient(core, null!, workspace, null!, null!, null!);

        var answer = client.ExecuteAsync("library.list");
        // The call is still pending because the client has no service until StartAsync.
        Assert.False(answer.IsCompleted);

        await client.StartAsync(new RequestHandler(null!), null!);

        // WaitAsync caps the wait at five seconds, so a call that never completes fails the test
        // instead of hanging it.
        Assert.True((await answer.WaitAsync(TimeSpan.FromSeconds(5))).Ok);
        // The bytes sent to the service contain the operation name.
        Assert.Contains("library.list", Encoding.UTF8.GetString(request!));
    }
}
