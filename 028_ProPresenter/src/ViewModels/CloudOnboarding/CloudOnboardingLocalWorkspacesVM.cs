/*
 * View model for an onboarding page about local workspaces. Its Continue and Back commands pass
 * the matching intent and the optional closeable to the shell navigator. OpenLearnMore opens the
 * DiscoverCloud address from the web source provider through the hyperlink service. The commands
 * have no CanExecute guard, so they are always enabled.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.HTTP;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.CloudOnboarding;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.ViewModels.CloudOnboarding;

public sealed partial class CloudOnboardingLocalWorkspacesVM : ObservableObject, ICloudOnboardingLocalWorkspacesVM
{
    private readonly ICloudOnboardingShellNavigator _shell;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSource;

    public CloudOnboardingLocalWorkspacesVM(ICloudOnboardingShellNavigator shell, IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider)
    {
        _shell = shell;
        _hyperlinkService = hyperlinkService;
        _webSource = webSourceProvider;
    }

    [RelayCommand]
    public void Continue(ICloseable? closeable) => _shell.HandleNavigationIntent(OnboardingIntent.Continue, closeable);

    [RelayCommand]
    public void Back(ICloseable? closeable) => _shell.HandleNavigationIntent(OnboardingIntent.Back, closeable);

    /// <summary>
    /// The address is read from the provider on each call, not stored in this class.
    /// </summary>
    [RelayCommand]
    public void OpenLearnMore() => _hyperlinkService.Open(_webSource.DiscoverCloud);
}
