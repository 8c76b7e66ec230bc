/*
 * Confirmations before removing text reveal or text scrolling; each returns bool.
 */
namespace ProPresenter.ViewModels.Editor;

public interface ITextFillInspectorPrompt
{
    bool ConfirmRemoveTextReveal();

    bool ConfirmRemoveTextScrolling();
}
