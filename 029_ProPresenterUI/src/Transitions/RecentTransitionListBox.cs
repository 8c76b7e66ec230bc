/*
 * Declares a TransitionListBox subclass that adds nothing beyond its empty constructor.
 */
namespace ProPresenter.UI.Transitions;

public class RecentTransitionListBox: TransitionListBox
{
    public RecentTransitionListBox()
    {
    }
}
