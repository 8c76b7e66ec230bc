/*
 * Declares two bool confirmations, for removing text reveal or removing text fill.
 */
using ProPresenter.UI.ViewModels.Slide;

namespace ProPresenter.ViewModels.Editor
{
	public interface IScrollingTextInspectorPrompt
	{
		bool ConfirmRemoveTextReveal();

		bool ConfirmRemoveTextFill();
	}

}
