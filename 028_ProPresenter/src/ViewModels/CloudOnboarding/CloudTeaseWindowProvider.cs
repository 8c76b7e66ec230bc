/*
 * Shows the cloud tease as a modal dialog while holding application startup open until the tease
 * is done. The constructor registers a pending startup step. Show completes that step at once when
 * the service says not to show the tease; otherwise it completes it from the window's Closed
 * handler.
 */
using System.Windows;
using Pro.Common.Startup;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.UI.CloudOnboarding;
using ProPresenter.UI.ViewModels.CloudOnboarding;

namespace ProPresenter.ViewModels.CloudOnboarding;

public sealed class CloudTeaseWindowProvider : ICloudTeaseWindowProvider
{
	private readonly ICloudTeaseVM _vm;
	private readonly ICloudOnboardingService _service;
	private readonly IAfterStartupCompleteQueue _afterStartupCompleteQueue;

	public CloudTeaseWindowProvider(
		ICloudTeaseVM vm,
		ICloudOnboardingService service,
		IAfterStartupCompleteQueue afterStartupCompleteQueue)
	{
		_vm = vm;
		_service = service;
		_afterStartupCompleteQueue = afterStartupCompleteQueue;

		// Balanced in Show by exactly one CompleteStartup, on whichever path Show takes.
		_afterStartupCompleteQueue.AddStartup();
	}

	public void Show(System.Windows.Window? owner = null)
	{
		if (!_service.ShouldShowCloudTease())
		{
			_afterStartupCompleteQueue.CompleteStartup();
			return;
		}

		var window = new CloudTeaseWindow { DataContext = _vm };

		window.Closed += (_, _) =>
		{
			// The view model records its dismissal before startup is released.
			_vm.OnWindowClosed();
			_afterStartupCompleteQueue.CompleteStartup();
		};

		var ownerResult = owner;
		if (ownerResult == null)
		{
			var mainWindow = Application.Current?.MainWindow;
			// A hidden main window is not used as owner.
			if (mainWindow != null && mainWindow.IsVisible)
			{
				ownerResult = mainWindow;
			}
		}

		// A caller-supplied owner is also checked here; a hidden one falls back to centring on
		// screen.
		if (ownerResult != null && ownerResult.IsVisible)
		{
			window.Owner = ownerResult;
			window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
		}
		else
		{
			window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
		}

		// Blocks the caller until the window is closed.
		window.ShowDialog();
	}
}
