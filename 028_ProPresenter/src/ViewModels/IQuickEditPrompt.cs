/*
 * Shows a quick-edit prompt at a double-precision position, or hides it.
 */
using Pro.Common.Mathematics;

namespace ProPresenter.ViewModels;

public interface IQuickEditPrompt
{
    void Hide();
    void Show(Vector2<double> position);
}
