/*
 * Confirmations before removing text scrolling or text fill; each returns bool.
 */
namespace ProPresenter.ViewModels.Editor;

public interface IBuildInspectorPrompt
{
    bool ConfirmRemoveTextScrolling();

    bool ConfirmRemoveTextFill();
}
