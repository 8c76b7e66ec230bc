/*
 * View model for an onboarding page about managing media. It forwards Back and Continue as intents
 * to the shell navigator and reads the workspace issue flags from the shared onboarding view
 * model.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.UI.ViewModels.CloudOnboarding;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.ViewModels.CloudOnboarding;

public sealed partial class CloudOnboardingManageMediaVM : ObservableObject, ICloudOnboardingManageMediaVM
{
    private readonly ICloudOnboardingShellNavigator _shell;
    private readonly ICloudOnboardingVM _onboarding;

    /// <summary>
    /// Evaluated on every read from the shared onboarding view model's Issues flags. This class
    /// raises no change notification for it, so it only reflects the flags at the time it is read.
    /// </summary>
    public bool ShowSmartPlaylists => _onboarding.Issues.HasFlag(WorkspaceIssueFlags.SmartPlaylists);

    public CloudOnboardingManageMediaVM(ICloudOnboardingShellNavigator shell, ICloudOnboardingVM onboarding)
    {
        _shell = shell;
        _onboarding = onboarding;
    }

    [RelayCommand]
    public void Back(ICloseable? closeable) => _shell.HandleNavigationIntent(OnboardingIntent.Back, closeable);

    [RelayCommand]
    public void Continue(ICloseable? closeable) => _shell.HandleNavigationIntent(OnboardingIntent.Continue, closeable);
}
