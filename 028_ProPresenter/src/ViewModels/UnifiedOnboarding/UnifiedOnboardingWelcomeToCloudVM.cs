using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using ProPresenter.DO.Web;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// View model for the welcome to cloud screen shown once cloud setup is done,
/// with links to upgrade the plan and to collaboration.
/// </summary>
public sealed partial class UnifiedOnboardingWelcomeToCloudVM : ObservableObject, IUnifiedOnboardingWelcomeToCloudVM
{
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;

    public UnifiedOnboardingWelcomeToCloudVM(IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider)
    {
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;
    }

    public event EventHandler? Finished;

    [RelayCommand]
    private void OpenUpgradePlan()
    {
        // The link target is read from the provider on each click, not cached at construction.
        _hyperlinkService.Open(_webSourceProvider.UnlockCloud);
    }

    [RelayCommand]
    private void OpenCollaboration()
    {
        _hyperlinkService.Open(_webSourceProvider.CloudCollaboration);
    }

    private bool _finished;

    [RelayCommand]
    private void GetStarted()
    {
        // The window shouldn't be asked to close twice.
        if (_finished)
        {
            return;
        }

        _finished = true;
        // Raised at most once, even if GetStarted is invoked repeatedly before the window closes.
        Finished?.Invoke(this, EventArgs.Empty);
    }
}
