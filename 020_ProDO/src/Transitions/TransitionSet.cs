/*
 * Bundles the standard, favorite and recent transition collections and picks the cut and auto
 * transitions out of the standard ones. The two public constructors differ only in where favorites
 * are stored: preset files under a path, or the preset documents of the followed workspace. Both
 * pass the favorites collection they build to the private constructor, which creates the rest. Cut
 * and auto fall back to the first standard transition when no description carries their known ID,
 * and are null when there are no standard transitions.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.DO.Transitions.Descriptions;
using Pro.DO.Storage;
using Pro.DO.Transitions.Favorite;
using Pro.DO.Transitions.Recent;
using Pro.DO.Transitions.Standard;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Effects.Descriptions;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Entity;
using Pro.Entity.Persistence;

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

        /// <summary>
        /// TransitionProvider loads the Cut store type from this; as a StandardTransition, it
        /// yields the description's standard values.
        /// </summary>
        public TransitionBase CutTransition { get; }

        public TransitionBase AutoTransition { get; }


        /// <summary>
        /// Favorites come from .transitionPreset files under favoriteTransitionsPath.
        /// </summary>
        public TransitionSet(ISyncDataFactory syncDataFactory, ITransitionDescriptionCollection transitionDescriptions, RelativePath favoriteTransitionsPath, IEnumerable<Transition.Types.Preset> recentTransitions)
            : this(transitionDescriptions, recentTransitions, new FavoriteTransitionCollection(syncDataFactory, favoriteTransitionsPath, transitionDescriptions))
        {
        }

        /// <summary>
        /// The favourites are kept in Core's transition-preset documents of the workspace
        /// <paramref name="workspacePathProvider"/> follows; <paramref name="onRenameRefused"/> is told
        /// (name, attempted name, relocation) of each favourite rename Core refuses.
        /// </summary>
        public TransitionSet(ITransitionDescriptionCollection transitionDescriptions, IEnumerable<Transition.Types.Preset> recentTransitions,
            IWorkspacePathProvider workspacePathProvider, ICollectionStorage collectionStorage, IEntityDocumentSyncerFactory entityDocumentSyncerFactory,
            IEntityFactory entityFactory, IUiScheduler scheduler, Action<string, string, DocumentRelocation> onRenameRefused, IErrorReporter errorReporter)
            : this(transitionDescriptions, recentTransitions, new FavoriteTransitionCollection(transitionDescriptions, workspacePathProvider,
                collectionStorage, entityDocumentSyncerFactory, entityFactory, scheduler, onRenameRefused, errorReporter))
        {
        }

        /// <summary>
        /// Standard transitions are created before the cut and auto lookups, which search them.
        /// </summary>
        private TransitionSet(ITransitionDescriptionCollection transitionDescriptions, IEnumerable<Transition.Types.Preset> recentTransitions, FavoriteTransitionCollection favoriteTransitions)
        {
            StandardTransitions = new StandardTransitionCollection(transitionDescriptions);
            FavoriteTransitions = favoriteTransitions;
            RecentTransitions = new RecentTransitionCollection(transitionDescriptions, recentTransitions);

            // Matched by CutTransitionID; if no description has that ID, the first standard
            // transition is used, so Cut and Auto can end up as the same object.
            CutTransition = StandardTransitions.FirstOrDefault(t => t.Preset.Parameters != null && t.Preset.Parameters.EffectDescription != null && t.Preset.Parameters.EffectDescription.ID == TransitionDescription.CutTransitionID)
                ?? StandardTransitions.FirstOrDefault();
            // Same lookup with AutoTransitionID and the same fallback.
            AutoTransition = StandardTransitions.FirstOrDefault(t => t.Preset.Parameters != null && t.Preset.Parameters.EffectDescription != null && t.Preset.Parameters.EffectDescription.ID == TransitionDescription.AutoTransitionID)
                ?? StandardTransitions.FirstOrDefault();
        }
    }
}
