/*
 * Declares a login attempt and an authorization retry for one presentation extension.
 */
using ProPresenter.DO.Presentation;

namespace ProPresenter.ViewModels.QuickSearch
{
	public interface IMultiTracksAuthorizationInteractor
	{
		void TryLogin();
		void RetryAuthorization(MultiTracksPresentationExtension extension);
	}
}
