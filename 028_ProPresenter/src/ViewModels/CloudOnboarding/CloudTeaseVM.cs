/*
 * Backs the cloud tease window, handling its three possible exits. "Learn more" only opens a link.
 * "Sign up" and "Remind me later" each record a dismissal through the onboarding service and then
 * close the window. OnWindowClosed records a no-reminder dismissal for any other close. The two
 * flags stop it from recording a second dismissal after a command has already handled one.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.CloudOnboarding;

namespace ProPresenter.ViewModels.CloudOnboarding;

public partial class CloudTeaseVM : ObservableObject, ICloudTeaseVM
{
	private readonly IHyperlinkService _hyperlinkService;
	private readonly IWebSourceProvider _webSourceProvider;
	private readonly ICloudOnboardingService _cloudOnboardingService;
	private readonly ILogger _logger;
	/// <summary>
	/// Each flag is set only by its command, before that command closes the window. It is never
	/// cleared, so the view model marks a single showing.
	/// </summary>
	private bool _isClosingFromSignUp;
	private bool _isClosingFromRemindLater;

	public bool ShouldShowCloudTease => _cloudOnboardingService.ShouldShowCloudTease();

	public CloudTeaseVM(
		IHyperlinkService hyperlinkService,
		IWebSourceProvider webSourceProvider,
		ICloudOnboardingService cloudOnboardingService,
		ILogger logger)
	{
		_hyperlinkService = hyperlinkService;
		_webSourceProvider = webSourceProvider;
		_cloudOnboardingService = cloudOnboardingService;
		_logger = logger;
	}

	[RelayCommand]
	private void LearnMore()
	{
		try
		{
			_hyperlinkService.Open(_webSourceProvider.DiscoverCloud);
		}
		catch (Exception ex)
		{
			_logger.Error("Failed to open Learn More link: {0}", ex.Message);
		}
	}

	[RelayCommand]
	private void SignUpForEarlyAccess(ICloseable window)
	{
		try
		{
			// If opening the link throws, the catch skips the remaining steps. No dismissal is
			// recorded and the window stays open.
			_hyperlinkService.Open(_webSourceProvider.CloudEarlyAccess);
			_cloudOnboardingService.HandleCloudTeaseDismissal(remindMeLater: false);
			// Set before Close so that, if closing reaches OnWindowClosed, that method returns
			// early instead of recording a second dismissal.
			_isClosingFromSignUp = true;
			window?.Close();
		}
		catch (Exception ex)
		{
			_logger.Error("Failed to open Sign Up link: {0}", ex.Message);
		}
	}

	[RelayCommand]
	private void RemindMeLater(ICloseable window)
	{
		_cloudOnboardingService.HandleCloudTeaseDismissal(remindMeLater: true);
		_isClosingFromRemindLater = true;
		window?.Close();
	}

	public void OnWindowClosed()
	{
		if (_isClosingFromSignUp || _isClosingFromRemindLater)
		{
			return;
		}

		// Reached for any close not started by a command.
		_cloudOnboardingService.HandleCloudTeaseDismissal(remindMeLater: false);
	}
}
