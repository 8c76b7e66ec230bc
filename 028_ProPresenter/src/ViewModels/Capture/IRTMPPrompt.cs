/*
 * Declares one parameterless alert for when no valid codec is available.
 */
using ProPresenter.UI.ViewModels.Capture;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.ViewModels.Capture
{
	public interface IRTMPPrompt
	{
		void ShowNoValidCodecAlert();
	}
}
