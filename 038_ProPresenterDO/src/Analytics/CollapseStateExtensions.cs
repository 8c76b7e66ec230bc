/*
 * Maps an expanded flag to CollapseState: true yields Expanded, false Collapsed.
 */
namespace ProPresenter.DO.Analytics;

public static class CollapseStateExtensions
{
    public static CollapseState ToCollapseState(this bool isExpanded)
    {
        return isExpanded ? CollapseState.Expanded : CollapseState.Collapsed;
    }
}
