/*
 * Confirmations before removing text reveal or text fill; each returns bool.
 */
namespace ProPresenter.ViewModels.Editor;

public interface IScrollingTextInspectorPrompt
{
    bool ConfirmRemoveTextReveal();

    bool ConfirmRemoveTextFill();
}
