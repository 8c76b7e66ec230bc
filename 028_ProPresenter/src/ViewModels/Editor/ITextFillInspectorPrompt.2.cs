/*
 * Declares two bool confirmations, for removing text reveal or removing text scrolling.
 */
using ProPresenter.UI.ViewModels.Slide;

namespace ProPresenter.ViewModels.Editor
{
	public interface ITextFillInspectorPrompt
	{
		bool ConfirmRemoveTextReveal();

		bool ConfirmRemoveTextScrolling();
	}

}
