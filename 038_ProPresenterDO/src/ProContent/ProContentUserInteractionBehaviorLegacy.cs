/*
 * Decides whether ProContent downloads and login or logout go ahead, based on internet
 * availability and the consumer's authorization state. A download first checks connectivity, then
 * shows the login dialog if the consumer is unauthorized. It runs the download only once the
 * consumer reports itself authorized. The URL the dialog ends on is handed back to the consumer to
 * complete authorization.
 */
using Pro.Common;
using Pro.Common.Internet;
using Pro.UI.Factories.LoginDialog;
using Pro.Web.Cookies;
using ProPresenter.DO.ProContent.Consumer;
using System;
using System.Threading.Tasks;

namespace ProPresenter.DO.ProContent
{
	public class ProContentUserInteractionBehaviorLegacy : IProContentUserInteractionBehavior
	{
		private const string SESSION_ID = "ProContent";
		private const string LOGIN_WINDOW_TITLE_KEY = "PROCONTENT_LOGIN_WINDOW_title";
		private const int LOGIN_WINDOW_WIDTH = 600;
		private const int LOGIN_WINDOW_HEIGHT = 450;

		private readonly IProContentConsumer _consumer;
		private readonly ILoginDialogFactory _loginDialogFactory;
		private readonly IInternetAccessCheck _internetAccessCheck;
		private readonly IProContentDialogService _dialogService;

		public ProContentUserInteractionBehaviorLegacy(IProContentConsumer consumer, ILoginDialogFactory loginDialogFactory, IInternetAccessCheck internetAccessCheck, IProContentDialogService dialogService)
		{
			_consumer = consumer;
			_loginDialogFactory = loginDialogFactory;
			_internetAccessCheck = internetAccessCheck;
			_dialogService = dialogService;
		}

		public Task ExecuteDownloadAsync<T>(Func<T, IProContentDownloadInfo> getDownloadInfo, Func<IProContentDownloadInfo, Task> performDownload, T toDownload)
		{
			// Wraps the lookup into the single-delegate overload, so connectivity and login checks
			// run first; a null download info then skips performDownload without any message.
			return ExecuteDownloadAsync<T>(
				async (downloadable) =>
				{
					var downloadInfo = getDownloadInfo(downloadable);

					if (downloadInfo != null)
					{
						await performDownload(downloadInfo);
					}
				},
				toDownload
			);
		}

		public async Task ExecuteDownloadAsync<T>(Func<T, Task> performDownload, T toDownload)
		{
			if (_internetAccessCheck.Available() == false)
			{
				_dialogService.ShowInternetUnavailable();
				return;
			}

			if (_consumer.IsAuthorized == false)
			{
				await DoLoginAsync();
			}

			// Re-checked after login because the dialog can close without authorizing; in that
			// case the download is skipped silently.
			if (_consumer.IsAuthorized == true)
			{
				await performDownload(toDownload);
			}
		}

		public async Task LoginLogoutAsync()
		{
			if (_consumer.IsAuthorized == true)
			{
				// Logging out needs neither the dialog nor an internet check.
				_consumer.Deauthorize();
			}
			else
			{
				await DoLoginAsync();
			}
		}

		private async Task DoLoginAsync()
		{
			var dialog = _loginDialogFactory.CreateDialogForMainWindow(
				CommonPaths.WebCache,
				CookieSession.ProContent,
				_consumer.GetLoginUrl(),
				_consumer.IsAuthorizationCallback,
				LOGIN_WINDOW_TITLE_KEY,
				SESSION_ID,
				LOGIN_WINDOW_HEIGHT,
				LOGIN_WINDOW_WIDTH
			);

			// Blocks until the dialog closes, before its final URL is read.
			dialog.ShowDialog();

			// An empty or whitespace final URL leaves the consumer's authorization state
			// unchanged.
			if (string.IsNullOrWhiteSpace(dialog.FinalLoginUrl) == false)
			{
				await _consumer.CompleteAuthorizationWithUrlAsync(dialog.FinalLoginUrl);
			}
		}
	}
}
