using System;
using Pro.Common.Collections;
using Pro.DO.Transitions.Descriptions;

namespace Pro.DO.Transitions
{
    /// <summary>
    /// Read-only observable view over transition descriptions, with lookup by identifier.
    /// </summary>
    public interface ITransitionDescriptionCollection : IImmutableObservableCollection<TransitionDescription>
    {
        TransitionDescription FindDescription(Guid id);

        /// <summary>
        /// The favorites a transition of these descriptions can be linked to.
        /// </summary>
        Favorite.ITransitionFavorites Favorites { get; }
    }
}
