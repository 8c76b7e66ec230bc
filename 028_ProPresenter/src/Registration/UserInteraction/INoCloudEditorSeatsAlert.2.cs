/*
 * Declares a single parameterless Show call for this alert.
 */
using Pro.DO.Licensing.Service;
using ProPresenter.DO.Cloud.Licensor;

namespace ProPresenter.Registration.UserInteraction
{
	public interface INoCloudEditorSeatsAlert
	{
		void Show();
	}
}
