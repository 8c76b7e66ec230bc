/*
 * Declares a TransitionListBox subclass whose only member is an empty constructor.
 */
namespace ProPresenter.UI.Transitions;

public class FavoriteTransitionListBox: TransitionListBox
{
    public FavoriteTransitionListBox() {}
}
