/*
 * The join-workspace page moves the shared onboarding shell to CloudSetup on both paths, and sets
 * IsJoiningExistingWorkspace only when a workspace is joined.
 */
using ProPresenter.DO.Analytics.Events.TrackedEvents.CloudOnboarding;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.UI.ViewModels.CloudOnboarding;
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.ViewModels.CloudOnboarding;

namespace ProPresenter.Tests;

public class CloudOnboardingTests
{
    [Fact]
    public async Task The_join_workspace_screen_moves_on_to_cloud_setup_after_a_join_or_when_syncing_the_current_workspace()
    {
        // Only seat acquisition is answered with a completed task, and the joiner fake reports
        // success for any call.
        var service = Fake.Of<ICloudOnboardingService>(out _, (method, _) =>
            method.Name == nameof(ICloudOnboardingService.AcquireCloudWorkspaceSeatAsync) ? Task.CompletedTask : null);
        var joiner = Fake.Of<ICloudWorkspaceJoiner>(out _, (_, _) => Task.FromResult(CloudWorkspaceJoinResult.Success(null!)));
        var shell = new CloudOnboardingVM(service, Fake.Of<ICloudOnboardingAnalyticsEventPublisher>(out _));
        var page = new CloudOnboardingJoinWorkspaceVM(Fake.Of<IWorkspaceCollectionVM>(out _), null!, joiner, service, shell,
            null!, null!, null!, Fake.Of<IWorkspaceAnalyticsEventPublisher>(out _));

        shell.Step = OnboardingStep.JoinWorkspace;
        await page.JoinSelectedWorkspace(Fake.Of<IWorkspaceInfo>(out _));
        Assert.Equal((OnboardingStep.CloudSetup, true), (shell.Step, shell.IsJoiningExistingWorkspace));

        // Both values are reset first, so the second assert shows that syncing the current
        // workspace moves the step itself and leaves the flag false.
        shell.IsJoiningExistingWorkspace = false;
        shell.Step = OnboardingStep.JoinWorkspace;
        page.StartSyncingCurrentWorkspace(null);
        Assert.Equal((OnboardingStep.CloudSetup, false), (shell.Step, shell.IsJoiningExistingWorkspace));
    }
}
