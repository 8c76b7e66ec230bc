/*
 * Decides whether to show cloud onboarding and shows it as a modal window bound to the injected
 * view model. The constructor registers one pending startup entry with the after-startup queue.
 * Show completes that entry on one of two paths: at once when the service says onboarding should
 * not be shown, or when the window closes. The view model is reset through Initialize on every
 * Show, so the same instance starts fresh each time.
 */
using Pro.Common.Logging;
using Pro.Common.Startup;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.UI.CloudOnboarding;
using ProPresenter.UI.ViewModels.CloudOnboarding;
using System.Windows;

namespace ProPresenter.ViewModels.CloudOnboarding;

/// <summary>
/// Provides a window instance.
/// </summary>
public sealed class CloudOnboardingWindowProvider : ICloudOnboardingWindowProvider
{
    private readonly ICloudOnboardingVM _vm;
    private readonly ICloudOnboardingService _service;
    private readonly IAfterStartupCompleteQueue _afterStartupCompleteQueue;
    private readonly ILogger _logger;

    public CloudOnboardingWindowProvider(
        ICloudOnboardingVM vm,
        ICloudOnboardingService service,
        IAfterStartupCompleteQueue afterStartupCompleteQueue,
        ILogger logger)
    {
        _vm = vm;
        _service = service;
        _afterStartupCompleteQueue = afterStartupCompleteQueue;
        _logger = logger;

        _afterStartupCompleteQueue.AddStartup();
    }

    public void Show(Window? owner = null)
    {
        if (!_service.ShouldShow())
        {
            _afterStartupCompleteQueue.CompleteStartup();
            return;
        }

        var window = new CloudOnboardingWindow() { DataContext = _vm };
        // Runs after DataContext is assigned but before the dialog opens, so the first page the
        // window shows is Eligibility.
        _vm.Initialize();
        // Clears the in-progress flag on every close, including closes that do not pass through
        // the view model's Dismiss, and then releases the startup entry.
        window.Closed += (_, _) => {
            _logger.Info("Cloud onboarding: window Closed");
            _service.IsOnboardingInProgress = false;
            _afterStartupCompleteQueue.CompleteStartup();
        };

        // Parent to the passed owner, or else to the visible main window, and center on it.
        // Without a visible owner, center on the screen instead.
        var resolvedOwner = owner ?? Application.Current?.MainWindow;
        if (resolvedOwner is not null && resolvedOwner.IsVisible)
        {
            window.Owner = resolvedOwner;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }
        else
        {
            window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }

        // Blocks the caller until the window closes.
        window.ShowDialog();
    }
}
