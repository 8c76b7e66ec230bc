/*
 * Shows failure dialogs for an unavailable internet connection, a user who is not signed in, or a
 * given request result.
 */
using Pro.Common.HTTP.Results;

namespace ProPresenter.DO.ProContent
{
	public interface IProContentDownloadFailedDialogService
	{
		void ShowInternetUnavailable();
		void ShowNotSignedIn();
		void Show(IRequestResult result);
	}
}
