/*
 * Gathers the transition groups for one set: standard transitions built from the description
 * collection, favorites backed by files in storage, and recents built from the supplied presets.
 * It also picks two standard transitions to act as the cut and auto transitions, chosen by effect
 * description ID when the set is built.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Transitions.Descriptions;
using Pro.ssAPI;
using Pro.DO.Utility;
using Preset = Pro.SerializationInterop.RVProtoData.Transition.Types.Preset;
using Transition = Pro.SerializationInterop.RVProtoData.Transition.Types.Transition;
using TransType = Pro.SerializationInterop.RVProtoData.Global.Types.TransType;
using Pro.Localization;
using System.Collections;
using Pro.Common.FeatureFlag;
using Pro.DO.StreamingEffects;
using Pro.Entity;
using Pro.DO.Entity;
using Pro.Entity.Identity;
using Pro.Entity.ITransition.Types;
using Pro.Entity.Persistence;

namespace Pro.DO.Transitions;
public class TransitionSet : ITransitionSet
{
    public Standard.StandardTransitionCollection StandardTransitions { get; }
    public Favorite.FavoriteTransitionCollection FavoriteTransitions { get; }
    public Recent.RecentTransitionCollection RecentTransitions { get; }
    public TransitionBase CutTransition { get; }
    public TransitionBase AutoTransition { get; }

    public TransitionSet(ISyncDataFactory syncDataFactory,
        ITransitionDescriptionCollection transitionDescriptions,
        IEnumerable<Preset> recentTransitions,
        IWorkspacePathProvider workspaceSwitcher,
        IFlagService flagService,
        ICollectionStorage collectionStorage,
        IEntityDocumentSyncerFactory entityDocumentSyncerFactory,
        IEntityFactory entityFactory)
    {
        StandardTransitions = new Standard.StandardTransitionCollection(transitionDescriptions);
        FavoriteTransitions = new Favorite.FavoriteTransitionCollection(
            syncDataFactory,
            transitionDescriptions,
            workspaceSwitcher,
            flagService,
            collectionStorage,
            entityDocumentSyncerFactory,
            entityFactory);
        RecentTransitions = new Recent.RecentTransitionCollection(transitionDescriptions, recentTransitions);

        // Skips presets with no parameters or no effect description. Example: with descriptions A
        // and B, where only B has CutTransitionID, the cut transition is B; if neither has it, the
        // result falls back to A. With no standard transitions at all, the result is null.
        CutTransition = StandardTransitions.FirstOrDefault(
            t => t.Preset.Parameters is not null
            && t.Preset.Parameters.EffectDescription is not null
            && t.Preset.Parameters.EffectDescription.ID == TransitionDescription.CutTransitionID)
            ?? StandardTransitions.FirstOrDefault();

        // The same search for AutoTransitionID. When neither ID is found, both properties hold the
        // same first standard transition.
        AutoTransition = StandardTransitions.FirstOrDefault(
            t => t.Preset.Parameters is not null
            && t.Preset.Parameters.EffectDescription is not null
            && t.Preset.Parameters.EffectDescription.ID == TransitionDescription.AutoTransitionID)
            ?? StandardTransitions.FirstOrDefault();
    }

}
