using Pro.Common.Collections;
using Pro.DO.Transitions.Descriptions;

namespace Pro.DO.Transitions
{
    /// <summary>
    /// Provides a collection of <see cref="TransitionDescription"/>s.
    /// </summary>
    public class TransitionDescriptionCollection : ImmutableObservableCollection<TransitionDescription>, ITransitionDescriptionCollection
    {
        /// <summary>
        /// The collection is filled once from the given sequence.
        /// </summary>
        public TransitionDescriptionCollection(IEnumerable<TransitionDescription> transitions) : base(transitions)
        {
            
        }

        /// <summary>
        /// Set by the favorites collection made over these descriptions.
        /// </summary>
        public Favorite.ITransitionFavorites Favorites { get; internal set; }

        /// <summary>
        /// Returns the <see cref="TransitionDescription"/> with the provided
        /// <paramref name="id"/>.
        /// </summary>
        /// <param name="id">The <see cref="Guid"/> of the transition to find.</param>
        /// <returns>The <see cref="TransitionDescription"/>.</returns>
        public TransitionDescription FindDescription(Guid id)
        {
            // First throws InvalidOperationException when no description has this ID; callers must
            // pass a known ID.
            return Collection.First(d => d.ID == id);
        }
    }
}
