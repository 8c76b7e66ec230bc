/*
 * Converts serialized transitions into TransitionParameters models and keeps an entity-side
 * ITransition connected to its model. The inbound path reads the caller's current model through
 * the read delegate and swaps it through replace when the effect, the favorite link or the
 * favorite ID differ. It then makes sure a binding ties the stored model to the entity. Bindings
 * sit in a weak table keyed by entity, so each entity has at most one, created on first use. A
 * binding holds the binder, the model and effect object it was built for, and an optional wait for
 * a favorite that is not yet loaded.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Pro.Common.Strings;
using Pro.DO.Transitions;
using Pro.DO.Transitions.Descriptions;
using Pro.Entity;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.Transitions
{
    using Transition = Pro.SerializationInterop.RVProtoData.Transition;

    public static class TransitionHelper
    {
        /// <summary>
        /// Returns null when the transition is null, has no effect, has an effect RenderId that is
        /// not a GUID, or when no available description has that GUID as its ID. Otherwise it
        /// builds a model from the matching description and fills it from the proto.
        /// </summary>
        public static TransitionParameters? ToTransition(this Transition? protoTransition, IReadOnlyList<TransitionDescription> availableTransitions)
        {
            // The serialized form first goes through ResolveSerializedTransition, and every later
            // check uses that result rather than the argument.
            if (protoTransition is not null)
                protoTransition = TransitionParameters.ResolveSerializedTransition(protoTransition);
            if (protoTransition?.Effect is not { } effect || !Guid.TryParse(effect.RenderId, out var renderId))
                return null;

            // If several descriptions share the ID, the first one wins.
            var description = availableTransitions.FirstOrDefault(t => renderId == t.ID);
            if (description is null)
                return null;

            var model = new TransitionParameters(description);
            model.Deserialize(protoTransition);
            return model;
        }

        /// <summary>
        /// Tells nullable analysis that a non-null argument gives a non-null copy, which matches
        /// the early null return.
        /// </summary>
        [return: NotNullIfNotNull(nameof(transitionParameters))]
        public static TransitionParameters? ToOwnedCopy(this TransitionParameters? transitionParameters)
        {
            if (transitionParameters is null) return null;

            var preset = transitionParameters.Preset;
            // The copy keeps its preset link only when the preset's own parameters use the same
            // transition description, and only then are ResetToStandard and CanResetDuration
            // carried over. A preset built for another effect is dropped, and the copy is built
            // from the description alone.
            var result = preset is not null && preset.Parameters?.TransitionDescription == transitionParameters.TransitionDescription
                ? new TransitionParameters(preset, transitionParameters.ResetToStandard, transitionParameters.CanResetDuration)
                : new TransitionParameters(transitionParameters.TransitionDescription);
            result.CopyFrom(transitionParameters);
            return result;
        }

        /// <summary>
        /// Replaces any existing binding for this entity with a fresh binder and pushes the model's
        /// values onto the entity, the opposite direction of the inbound path.
        /// </summary>
        public static void BindOutboundTransition(
            this ITransition entityTransition, IEntityFactory entityFactory, TransitionParameters model)
            => BindingOf(entityTransition).Rebind(entityFactory, model, entityTransition).InitializeRightFromLeft();

        /// <summary>
        /// read and replace give access to the caller's storage. notifyChanged is called only when
        /// the binding had to be rebuilt while replace was not called.
        /// </summary>
        public static void ApplyInboundTransition(
            this ITransition? entityTransition, IEntityFactory entityFactory,
            ITransitionDescriptionCollection availableTransitions,
            Func<TransitionParameters?> read, Action<TransitionParameters?> replace,
            Action notifyChanged)
        {
            var existing = read();
            var incoming = entityTransition?.ToTransition(availableTransitions);
            // A favorite is linked only when the entity names a favorite UUID that the collection
            // finds and whose effect description equals the incoming one.
            var favorite = incoming is null ? null : ResolveFavorite(entityTransition!, incoming, availableTransitions.Favorites);
            // Because && binds tighter than ||, this reads: an existing model whose favorite state
            // differs from the resolved favorite, or a different favorite ID, or a different
            // description ID. A null existing model with a non-null incoming one counts as changed
            // through the ID comparisons.
            var changed = existing is not null && (existing.Preset?.IsFavorite == true) != (favorite is not null)
                || existing?.FavoriteId != entityTransition?.FavoriteUuid.Value
                || existing?.TransitionDescription?.ID != incoming?.TransitionDescription?.ID;
            // When a favorite was resolved, the stored model becomes a preset-linked copy of
            // incoming; otherwise incoming itself, which may be null, is stored.
            if (changed)
                replace(favorite is null ? incoming : Linked(incoming!, favorite));

            if (entityTransition is null)
                return;

            var binding = BindingOf(entityTransition);
            // The model is read again after a possible replace, so the binding targets what the
            // caller now holds.
            var model = read();
            // With no model there is nothing to bind, so the old binder and any favorite wait are
            // dropped.
            if (model is null)
            {
                binding.Release();
                return;
            }

            // Rebinding happens only when the stored binder targets another model instance or the
            // entity's effect object has changed. In that case values flow from the entity into
            // the model.
            if (!binding.IsBound(model, entityTransition))
            {
                binding.Rebind(entityFactory, model, entityTransition).InitializeLeftFromRight();
                if (!changed) notifyChanged();
            }
            // This runs on every call, even when the binding is unchanged, so a favorite ID that
            // could not be found yet keeps or gets a pending wait.
            binding.AwaitFavorite(model, availableTransitions.Favorites);
        }

        /// <summary>
        /// Works like ApplyInboundTransition but never stores a null model. If the entity's
        /// transition cannot be resolved, the binding is released and the current model is kept,
        /// and the wrapped replace ignores null.
        /// </summary>
        public static void ApplyRequiredInboundTransition(
            this ITransition entityTransition, IEntityFactory entityFactory,
            ITransitionDescriptionCollection availableTransitions,
            Func<TransitionParameters?> read, Action<TransitionParameters?> replace, Action notifyChanged)
        {
            if (entityTransition?.ToTransition(availableTransitions) is null)
            {
                entityTransition?.BindingOf().Release();
                return;
            }

            entityTransition.ApplyInboundTransition(
                entityFactory, availableTransitions, read,
                incoming => { if (incoming is not null) replace(incoming); }, notifyChanged);
        }

        /// <summary>
        /// Builds "candidate duration" plus "s", using the invariant-culture duration with dots
        /// turned into underscores. For example, Fade and 1.5 give "Fade 1_5s", which is then
        /// passed to DuplicateName with the favorites' preset names.
        /// </summary>
        public static string? CreateNewFavoriteTransitionName(
            string candidate, double duration, IEnumerable<Pro.DO.Transitions.Favorite.FavoriteTransition> favorites)
            => (candidate + " " + duration.ToString(System.Globalization.CultureInfo.InvariantCulture).Replace('.', '_') + "s")
                .DuplicateName(favorites, f => f.Preset.Name, true);

        private static TransitionPreset? ResolveFavorite(ITransition entityTransition, TransitionParameters incoming, ITransitionFavorites favorites)
            => entityTransition.FavoriteUuid.Value is { } id && favorites.Find(id) is { } preset
                && preset.Parameters?.EffectDescription == incoming.EffectDescription ? preset : null;

        /// <summary>
        /// The preset sets up the model with resetToStandard false and canResetDuration true, and
        /// incoming's values are then copied over it.
        /// </summary>
        private static TransitionParameters Linked(TransitionParameters incoming, TransitionPreset favorite)
        {
            var linked = new TransitionParameters(favorite, resetToStandard: false, canResetDuration: true);
            linked.CopyFrom(incoming);
            return linked;
        }

        /// <summary>
        /// Keys are held weakly, so a binding does not keep its entity alive.
        /// </summary>
        private static readonly ConditionalWeakTable<ITransition, TransitionBinding> _bindings = new();
        /// <summary>
        /// GetValue creates the binding at most once per entity and hands it to the entity through
        /// RegisterLinkedDisposable.
        /// </summary>
        private static TransitionBinding BindingOf(this ITransition entityTransition)
            => _bindings.GetValue(entityTransition, entity =>
            {
                var binding = new TransitionBinding();
                entity.RegisterLinkedDisposable(binding);
                return binding;
            });

        private sealed class TransitionBinding : IDisposable
        {
            private TransitionParameters? _model;
            private object? _effect;
            private IDisposable? _binder;
            /// <summary>
            /// Set only while the bound model carries a favorite ID that is missing from the
            /// favorites; Wait is the registration returned by WhenAvailable.
            /// </summary>
            private (TransitionParameters Model, Guid Key, IDisposable Wait)? _favoriteWait;

            /// <summary>
            /// Uses reference checks: a different model instance or a replaced effect object both
            /// count as unbound, even when the contents are equal.
            /// </summary>
            public bool IsBound(TransitionParameters model, ITransition entityTransition)
                => _binder is not null && ReferenceEquals(_model, model)
                    && ReferenceEquals(_effect, entityTransition.Effect.Value);

            public Pro.Common.ObjectBinding.ObjectBinder<TransitionParameters, ITransition> Rebind(
                IEntityFactory entityFactory, TransitionParameters model, ITransition entityTransition)
            {
                // Release disposes the old binder and cancels any favorite wait first, so only one
                // binder per entity is active.
                Release();
                var binder = TransitionParameters.CreateBinder(entityFactory, model, entityTransition);
                _model = model;
                _effect = entityTransition.Effect.Value;
                _binder = binder;
                return binder;
            }

            public void AwaitFavorite(TransitionParameters model, ITransitionFavorites favorites)
            {
                // A wait is needed only when the model has no preset, carries a favorite ID, and
                // that ID is not in the collection right now.
                var favoriteId = model.Preset is null && model.FavoriteId is { } id && favorites.Find(id) is null
                    ? id : (Guid?)null;
                // An existing wait for the same model and ID is kept. Any other state cancels it,
                // including when no ID is needed now, because a Guid never equals a null Guid?.
                if (_favoriteWait is { Model: var pendingModel, Key: var pendingId }
                    && ReferenceEquals(pendingModel, model) && pendingId == favoriteId)
                    return;

                CancelFavoriteWait();
                // When the favorite appears, the WhenAvailable callback hands it to the model's
                // ResolveFavorite.
                if (favoriteId is { } key)
                    _favoriteWait = (model, key, favorites.WhenAvailable(key, favorite => model.ResolveFavorite(favorite)));
            }

            public void Release()
            {
                CancelFavoriteWait();
                _binder?.Dispose();
                _binder = null; _model = null; _effect = null;
            }

            private void CancelFavoriteWait()
            {
                if (_favoriteWait is { Wait: var wait }) wait.Dispose();
                _favoriteWait = null;
            }

            public void Dispose() => Release();
        }
    }
}
