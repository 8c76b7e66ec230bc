/*
 * Shows the cloud tease as a modal dialog during startup and holds the after-startup queue open
 * until it finishes. The constructor registers one pending startup item. Show completes that item
 * in one of two ways: immediately when the tease should not appear, or from the window's Closed
 * handler after the view model has been notified.
 */
using Pro.Common.Startup;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.UI.CloudOnboarding;
using ProPresenter.UI.ViewModels.CloudOnboarding;
using System.Windows;

namespace ProPresenter.ViewModels.CloudOnboarding
{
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
			_afterStartupCompleteQueue.AddStartup();
		}

		public void Show(Window owner = null)
		{
			if (!_service.ShouldShowCloudTease())
			{
				_afterStartupCompleteQueue.CompleteStartup();
				return;
			}

			var window = new CloudTeaseWindow { DataContext = _vm };

			window.Closed += (_, _) =>
			{
				_vm.OnWindowClosed();
				_afterStartupCompleteQueue.CompleteStartup();
			};

			// Without an explicit owner, the main window is used only if it exists and is visible.
			var ownerWindow = owner ?? (Application.Current?.MainWindow is { IsVisible: true } main ? main : null);

			// A hidden explicit owner is also ignored, so the dialog centres on the screen
			// instead.
			if (ownerWindow != null && ownerWindow.IsVisible)
			{
				window.Owner = ownerWindow;
				window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			}
			else
			{
				window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
			}

			window.ShowDialog();
		}
	}
}
