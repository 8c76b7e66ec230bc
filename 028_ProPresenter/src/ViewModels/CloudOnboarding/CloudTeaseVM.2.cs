/*
 * Backs the cloud tease dialog with three commands. Learn More only opens a link. Sign Up and
 * Remind Me Later record a dismissal through the onboarding service and then close the window
 * passed in as the command parameter. Each of these two commands sets its own flag first.
 * OnWindowClosed, which the window provider calls once the window has closed, uses those flags so
 * that it records a plain dismissal only when some other kind of close occurs.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.CloudOnboarding;

namespace ProPresenter.ViewModels.CloudOnboarding
{
	public partial class CloudTeaseVM : ObservableObject, ICloudTeaseVM
	{
		private readonly IHyperlinkService _hyperlinkService;
		private readonly IWebSourceProvider _webSourceProvider;
		private readonly ICloudOnboardingService _cloudOnboardingService;
		private readonly ILogger _logger;

		/// <summary>
		/// The flags mark a close started by a command whose dismissal is already recorded.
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
			catch (System.Exception ex)
			{
				_logger.Error("Failed to open Learn More link: {0}", ex.Message);
			}
		}

		[RelayCommand]
		private void SignUpForEarlyAccess(ICloseable window)
		{
			// If opening the link throws, no dismissal is recorded and the window stays open. The
			// error is only logged.
			try
			{
				_hyperlinkService.Open(_webSourceProvider.CloudEarlyAccess);
				_cloudOnboardingService.HandleCloudTeaseDismissal(remindLater: false);
				// This must be set before Close, because closing leads to OnWindowClosed, which
				// would otherwise record a second dismissal.
				_isClosingFromSignUp = true;
				window?.Close();
			}
			catch (System.Exception ex)
			{
				_logger.Error("Failed to open Sign Up link: {0}", ex.Message);
			}
		}

		[RelayCommand]
		private void RemindMeLater(ICloseable window)
		{
			_cloudOnboardingService.HandleCloudTeaseDismissal(remindLater: true);
			_isClosingFromRemindLater = true;
			window?.Close();
		}

		public void OnWindowClosed()
		{
			// Either flag means the matching command already reported the dismissal, including
			// whether to remind later.
			if (_isClosingFromSignUp || _isClosingFromRemindLater)
				return;

			_cloudOnboardingService.HandleCloudTeaseDismissal(remindLater: false);
		}
	}
}
