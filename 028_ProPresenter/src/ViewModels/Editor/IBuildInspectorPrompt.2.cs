/*
 * Declares two bool confirmations, for removing text scrolling or removing text fill.
 */
using ProPresenter.UI.ViewModels.Slide;

namespace ProPresenter.ViewModels.Editor
{
	public interface IBuildInspectorPrompt
	{
		bool ConfirmRemoveTextScrolling();

		bool ConfirmRemoveTextFill();
	}

}
