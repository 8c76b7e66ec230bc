using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Pro.Common.ObjectBinding;
using Pro.Common.Strings;
using Pro.DO.Effects;
using Pro.DO.Extensions.ProtoEntityConversion;
using Pro.DO.Transitions;
using Pro.DO.Transitions.Descriptions;
using Pro.DO.Transitions.Favorite;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.Transitions
{
	/// <summary>
	/// Helpers for reading transitions and keeping entity transitions linked to the
	/// <see cref="TransitionParameters"/> they describe.
	/// </summary>
	public static class TransitionHelper
	{
		// One binding per entity transition; it is disposed together with the entity.
		private static readonly ConditionalWeakTable<ITransition, TransitionBinding> _bindings = new ConditionalWeakTable<ITransition, TransitionBinding>();

		/// <summary>
		/// Returns copied <see cref="TransitionParameters"/> from the specified protobuffer transition and associated <paramref name="availableTransitions"/>
		/// </summary>
		public static TransitionParameters ToTransition(this Pro.SerializationInterop.RVProtoData.Transition protoTransition, System.Collections.Generic.IReadOnlyList<TransitionDescription> availableTransitions)
		{
			if (protoTransition != null)
			{
				// The serialized form is resolved first, so the effect and render ID below come
				// from the resolved transition.
				protoTransition = TransitionParameters.ResolveSerializedTransition(protoTransition);
			}

			// Gives null when there is no effect, when the render ID is not a GUID, or when no
			// available description has that ID.
			if (protoTransition?.Effect == null || !Guid.TryParse(protoTransition.Effect.RenderId, out Guid renderId))
			{
				return null;
			}

			var description = availableTransitions.FirstOrDefault(t => renderId == t.ID);

			if (description == null)
			{
				return null;
			}

			var parameters = new TransitionParameters(description);

			parameters.Deserialize(protoTransition);

			return parameters;
		}

		/// <summary>
		/// Returns the <see cref="TransitionParameters"/> the entity transition holds, read through its protobuffer form.
		/// </summary>
		public static TransitionParameters ToTransition(this ITransition entityTransition, System.Collections.Generic.IReadOnlyList<TransitionDescription> availableTransitions)
		{
			// No effect means no transition, as for the protobuffer form.
			return entityTransition.Effect.Value == null ? null : entityTransition.ToProtoTransition().ToTransition(availableTransitions);
		}

		/// <summary>
		/// Returns a copy of <paramref name="transitionParameters"/>. Passes <see langword="null"/>
		/// through. When the source belongs to a preset with the same description, the copy is
		/// created from that preset.
		/// </summary>
		[return: NotNullIfNotNull(nameof(transitionParameters))]
		public static TransitionParameters ToOwnedCopy(this TransitionParameters transitionParameters)
		{
			if (transitionParameters == null)
			{
				return null;
			}

			var preset = transitionParameters.Preset;
			// The preset is reused only when its description still matches. Otherwise the copy
			// loses its preset link.
			var copy = preset != null && preset.Parameters?.TransitionDescription == transitionParameters.TransitionDescription
				? new TransitionParameters(preset, transitionParameters.ResetToStandard, transitionParameters.CanResetDuration)
				: new TransitionParameters(transitionParameters.TransitionDescription);

			// Copied after construction, so the source's values override the preset's.
			copy.CopyFrom(transitionParameters);

			return copy;
		}

		/// <summary>
		/// Keeps <paramref name="entityTransition"/> linked to <paramref name="model"/>.
		/// </summary>
		public static void BindOutboundTransition(this ITransition entityTransition, IEntityFactory entityFactory, TransitionParameters model)
		{
			// Outbound: the entity is initialized from the model. Rebind drops any earlier binding
			// first.
			BindingOf(entityTransition).Rebind(entityFactory, model, entityTransition).InitializeRightFromLeft();
		}

		/// <summary>
		/// Brings the transition held by <paramref name="entityTransition"/> into the receiving
		/// element, replacing it through <paramref name="replace"/> when the received transition
		/// differs in description or favorite link. The parameters read through
		/// <paramref name="read"/> are then bound to the entity, their changes are reported
		/// through <paramref name="notifyChanged"/>, and a favorite that does not exist yet is
		/// linked once it becomes available.
		/// </summary>
		public static void ApplyInboundTransition(this ITransition entityTransition, IEntityFactory entityFactory, ITransitionDescriptionCollection availableTransitions, Func<TransitionParameters> read, Action<TransitionParameters> replace, Action notifyChanged)
		{
			var incoming = read();
			var received = entityTransition != null ? entityTransition.ToTransition(availableTransitions) : null;
			var favorite = received == null ? null : ResolveFavorite(entityTransition, received, availableTransitions.Favorites);

			// favoriteMoved means the entity names an existing favorite with the same effect, but
			// the incoming model is not linked to it. linkDetached means the IDs agree but the
			// favorite no longer resolves while the model still points at a favorite preset. A
			// description change alone also forces a replacement, including null against non-null.
			bool favoriteIdChanged = incoming?.FavoriteId != entityTransition?.FavoriteUuid.Value;
			bool favoriteMoved = favorite != null && incoming?.Preset != favorite;
			bool linkDetached = !favoriteIdChanged && favorite == null && (incoming?.Preset)?.IsFavorite == true;
			bool transitionChanged = favoriteMoved || linkDetached || (favoriteIdChanged && (incoming?.Preset)?.IsFavorite == true);
			bool replaced = transitionChanged || incoming?.TransitionDescription?.ID != received?.TransitionDescription?.ID;

			if (replaced)
			{
				replace(favorite == null ? received : Linked(received, favorite));
			}

			if (entityTransition == null)
			{
				return;
			}

			var binding = BindingOf(entityTransition);
			// Read again, since replace may have changed what read returns.
			var current = read();

			if (current == null)
			{
				binding.Release();
				return;
			}

			// A rebind takes the entity's values into the model. After a replacement the element
			// has already changed, so notifyChanged is raised here only when the model was kept.
			if (!binding.IsBound(current, entityTransition))
			{
				binding.Rebind(entityFactory, current, entityTransition).InitializeLeftFromRight();

				if (!replaced)
				{
					notifyChanged();
				}
			}

			// Does nothing when this model is already being reported, so repeated applies do not
			// stack handlers.
			binding.ReportChanges(current, notifyChanged);

			// A favorite named by the entity but not available yet is linked once it arrives.
			binding.AwaitFavorite(current, entityTransition.FavoriteUuid.Value, availableTransitions.Favorites);
		}

		/// <summary>
		/// Like <see cref="ApplyInboundTransition"/>, for an element that always holds a
		/// transition: when the entity holds no readable transition the current parameters are
		/// kept and the binding is released, and a <see langword="null"/> replacement is ignored.
		/// </summary>
		public static void ApplyRequiredInboundTransition(this ITransition entityTransition, IEntityFactory entityFactory, ITransitionDescriptionCollection availableTransitions, Func<TransitionParameters> read, Action<TransitionParameters> replace, Action notifyChanged)
		{
			// An entity without a readable transition leaves the current parameters in place. Only
			// its binding is released.
			if ((entityTransition != null ? entityTransition.ToTransition(availableTransitions) : null) == null)
			{
				if (entityTransition != null)
				{
					BindingOf(entityTransition).Release();
				}

				return;
			}

			entityTransition.ApplyInboundTransition(entityFactory, availableTransitions, read, incoming =>
			{
				if (incoming != null)
				{
					replace(incoming);
				}
			}, notifyChanged);
		}

		/// <summary>
		/// Creates a favorite-transition name following the pattern
		/// <code>transitionName + " " + durationOfTransition + "s"</code>
		/// with the decimal point written as an underscore, made unique among <paramref name="favorites"/>.
		/// </summary>
		public static string CreateNewFavoriteTransitionName(string candidate, double duration, System.Collections.Generic.IEnumerable<FavoriteTransition> favorites)
		{
			// Invariant formatting guarantees a dot for Replace to find in every locale. For
			// example, "Dissolve" with 1.5 gives "Dissolve 1_5s", and 2 gives "Dissolve 2s". The
			// name is then made unique against existing preset names.
			return (candidate + " " + duration.ToString(CultureInfo.InvariantCulture).Replace('.', '_') + "s").DuplicateName(favorites, f => f.Preset.Name, true);
		}

		/// <summary>
		/// The favorite <paramref name="entityTransition"/> names, when it exists and shares the
		/// effect description of <paramref name="incoming"/>; otherwise <see langword="null"/>.
		/// </summary>
		private static TransitionPreset ResolveFavorite(ITransition entityTransition, TransitionParameters incoming, ITransitionFavorites favorites)
		{
			var favoriteId = entityTransition.FavoriteUuid.Value;
			var favorite = favoriteId.HasValue ? favorites.Find(favoriteId.Value) : null;

			// A favorite with a different effect description counts as unlinked.
			return favorite?.Parameters?.EffectDescription == incoming.EffectDescription
				? favorite
				: null;
		}

		/// <summary>
		/// A copy of <paramref name="incoming"/> linked to <paramref name="favorite"/>.
		/// </summary>
		private static TransitionParameters Linked(TransitionParameters incoming, TransitionPreset favorite)
		{
			var parameters = new TransitionParameters(favorite, false, true);

			// The incoming values override the favorite's.
			parameters.CopyFrom(incoming);

			return parameters;
		}

		private static TransitionBinding BindingOf(ITransition entityTransition)
		{
			// One binding is created per entity. Registering it with the entity releases it when
			// the entity is disposed.
			return _bindings.GetValue(entityTransition, entity =>
			{
				var binding = new TransitionBinding();

				entity.RegisterLinkedDisposable(binding);

				return binding;
			});
		}

		/// <summary>
		/// The link an <see cref="ITransition"/> keeps to the parameters it holds: the model,
		/// the effect and the binder it is bound with, plus the change reporting and the
		/// pending favorite wait of that model.
		/// </summary>
		private sealed class TransitionBinding : IDisposable
		{
			private TransitionParameters _model;
			private object _effect;
			private IDisposable _binder;
			private (TransitionParameters model, Guid favoriteId, IDisposable registration)? _favoriteWait;
			private (TransitionParameters model, Action<EffectParameters> handler)? _reporting;

			/// <summary>
			/// Whether <paramref name="model"/> is the object <paramref name="entityTransition"/>
			/// is bound to already — in which case rebinding is pointless.
			/// </summary>
			public bool IsBound(TransitionParameters model, ITransition entityTransition)
			{
				// The entity's current effect object is compared too, so a swapped effect forces a
				// rebind even for the same model.
				return _binder != null && ReferenceEquals(_model, model) && ReferenceEquals(_effect, entityTransition.Effect.Value);
			}

			public ObjectBinder<TransitionParameters, ITransition> Rebind(IEntityFactory entityFactory, TransitionParameters model, ITransition entityTransition)
			{
				// Releasing first removes the old handler, favorite wait and binder before the new
				// model is bound.
				Release();

				var binder = TransitionParameters.CreateBinder(entityFactory, model, entityTransition);

				_model = model;
				_effect = entityTransition.Effect.Value;
				_binder = binder;

				return binder;
			}

			/// <summary>
			/// Links the model to the favorite <paramref name="favoriteId"/> names once that
			/// favorite becomes available.
			/// </summary>
			public void AwaitFavorite(TransitionParameters model, Guid? favoriteId, ITransitionFavorites favorites)
			{
				// Waits only for a named favorite that is not available yet. Otherwise awaited is
				// null, and any earlier wait is cancelled below.
				Guid? awaited = favoriteId.HasValue && favorites.Find(favoriteId.Value) == null ? favoriteId.Value : (Guid?)null;

				// The same model waiting on the same ID keeps its registration instead of
				// registering again.
				if (_favoriteWait is (var waitingModel, var waitedId, _) && ReferenceEquals(waitingModel, model) && waitedId == awaited)
				{
					return;
				}

				CancelFavoriteWait();

				if (awaited is Guid id)
				{
					_favoriteWait = (model, id, favorites.WhenAvailable(id, favorite => model.ResolveFavorite(favorite)));
				}
			}

			/// <summary>
			/// Reports the model's <see cref="EffectParameters.ParametersChanged"/> to
			/// <paramref name="notifyChanged"/> for as long as it stays bound.
			/// </summary>
			public void ReportChanges(TransitionParameters model, Action notifyChanged)
			{
				if (_reporting is (var reportingModel, _) && ReferenceEquals(reportingModel, model))
				{
					return;
				}

				StopReporting();

				void Handler(EffectParameters _)
				{
					notifyChanged();
				}

				// The handler is kept so StopReporting can detach exactly this delegate.
				model.ParametersChanged += Handler;
				_reporting = (model, Handler);
			}

			/// <summary>
			/// Can be called repeatedly, and every field ends up null.
			/// </summary>
			public void Release()
			{
				StopReporting();
				CancelFavoriteWait();
				_binder?.Dispose();
				_binder = null;
				_model = null;
				_effect = null;
			}

			private void StopReporting()
			{
				if (_reporting is (var model, var handler))
				{
					model.ParametersChanged -= handler;
				}

				_reporting = null;
			}

			private void CancelFavoriteWait()
			{
				if (_favoriteWait is (_, _, var registration))
				{
					registration.Dispose();
				}

				_favoriteWait = null;
			}

			public void Dispose() => Release();
		}
	}
}
