using System.Collections.Generic;
using System.Linq;
using Pro.DO.Transitions.Descriptions;
using Pro.DO.Storage;
using Pro.DO.Transitions.Favorite;
using Pro.DO.Transitions.Recent;
using Pro.DO.Transitions.Standard;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Effects.Descriptions;

namespace Pro.DO.Transitions
{
    /// <summary>
    /// A set of all transition data required by the application
    /// </summary>
    public class TransitionSet : ITransitionSet
    {
        public StandardTransitionCollection StandardTransitions { get; }

        public FavoriteTransitionCollection FavoriteTransitions { get; }

        public RecentTransitionCollection RecentTransitions { get; }

        public TransitionBase CutTransition { get; }

        public TransitionBase AutoTransition { get; }


        public TransitionSet(ISyncDataFactory syncDataFactory, ITransitionDescriptionCollection transitionDescriptions, RelativePath favoriteTransitionsPath, IEnumerable<Transition.Types.Preset> recentTransitions)
        {
            StandardTransitions = new StandardTransitionCollection(transitionDescriptions);
            FavoriteTransitions = new FavoriteTransitionCollection(syncDataFactory, favoriteTransitionsPath, transitionDescriptions);
            RecentTransitions = new RecentTransitionCollection(transitionDescriptions, recentTransitions);

            // Falls back to the first built-in transition when no description has the known cut
            // ID; the result is null only when there are no descriptions at all.
            CutTransition = StandardTransitions.FirstOrDefault(t => t.Preset.Parameters != null && t.Preset.Parameters.EffectDescription != null && t.Preset.Parameters.EffectDescription.ID == TransitionDescription.CutTransitionID)
                ?? StandardTransitions.FirstOrDefault();
            // Uses the same fallback as the cut transition, so cut and auto can resolve to the
            // same entry.
            AutoTransition = StandardTransitions.FirstOrDefault(t => t.Preset.Parameters != null && t.Preset.Parameters.EffectDescription != null && t.Preset.Parameters.EffectDescription.ID == TransitionDescription.AutoTransitionID)
                ?? StandardTransitions.FirstOrDefault();
        }
    }
}
