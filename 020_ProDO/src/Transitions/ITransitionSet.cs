using Pro.DO.Transitions.Favorite;
using Pro.DO.Transitions.Recent;
using Pro.DO.Transitions.Standard;

namespace Pro.DO.Transitions
{
    /// <summary>
    /// Defines an interface for a set of transition options availible to a transition provider.
    /// </summary>
    public interface ITransitionSet
    {
        /// <summary>
        /// Gets the collection of standard transition options.
        /// </summary>
        StandardTransitionCollection StandardTransitions { get; }

        /// <summary>
        /// Gets the collection of favorite transition options.
        /// </summary>
        FavoriteTransitionCollection FavoriteTransitions { get; }

        /// <summary>
        /// Gets the collection of recent transition options.
        /// </summary>
        RecentTransitionCollection RecentTransitions { get; }

        /// <summary>
        /// Gets the clip cut transition.
        /// </summary>
        TransitionBase CutTransition { get; }

        /// <summary>
        /// Gets the clip auto transition.
        /// </summary>
        TransitionBase AutoTranstion { get; }
    }
}
