/*
 * Maps a bool to CollapseState: true gives Expanded, false Collapsed.
 */
namespace ProPresenter.DO.Analytics;

public static class CollapseStateExtensions
{
    public static CollapseState ToCollapseState(this bool isExpanded)
        => isExpanded ? CollapseState.Expanded : CollapseState.Collapsed;
}
