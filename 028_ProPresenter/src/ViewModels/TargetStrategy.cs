/*
 * Defines two choices for what an action targets: selected slides or selected elements.
 */
namespace ProPresenter.ViewModels
{
    public enum TargetStrategy
    {
        SelectedSlides,
        SelectedElements
    }
}
