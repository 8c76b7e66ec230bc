using System;
using System.Collections.Generic;

namespace Pro.DO.Transitions.Favorite
{
    /// <summary>
    /// The favorite transitions a transition can be linked to, found by their preset's ID.
    /// </summary>
    public interface ITransitionFavorites : IEnumerable<FavoriteTransition>
    {
        /// <summary>
        /// The preset of the favorite with <paramref name="id"/>, or null while there is none.
        /// </summary>
        TransitionPreset Find(Guid id);

        /// <summary>
        /// Calls <paramref name="onAvailable"/> once the favorite with <paramref name="id"/> exists;
        /// disposing the result stops waiting.
        /// </summary>
        IDisposable WhenAvailable(Guid id, Action<TransitionPreset> onAvailable);
    }
}
