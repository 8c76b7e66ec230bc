using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;

namespace ProPresenter.DO.Presentation;

/// <summary>
/// Base for presentation classes.
/// </summary>
public abstract partial class PresentationBase: NotifyPropertyChangedBase, IPresentation
{
	/// <summary>
	/// Handles keeping <see cref="CurrentListCues"/> bound to the entity's Current list.
	/// </summary>
	private sealed partial class CueList: IDisposable
	{
		/// <summary>
		/// Unbinds and releases a tracked cue by its entity key.
		/// </summary>
		/// <param name="key">The entity cue key to release.</param>
		void Unbind(Guid key)
		{
			// Item3 is the binding registration; disposing it releases the cue.
			if (_boundCues.Remove(key, out var tracked))
				tracked.Item3.Dispose();
		}

		/// <summary>
		/// Takes a reusable cue for a newly held entity cue, looking only in the model's arrangement groups.
		/// </summary>
		/// <param name="model">The model to search for a reusable cue.</param>
		/// <param name="key">The entity cue key to find a cue for.</param>
		/// <param name="cue">When this returns, the taken cue; otherwise, <see langword="null"/>.</param>
		/// <returns><see langword="true"/> when a cue was taken; otherwise, <see langword="false"/>.</returns>
		private static bool TryTake(PresentationBase model, Guid key,
		 [NotNullWhen(true)] out SlideCue? cue)
		{
			foreach (var group in model.ArrangementGroups)
			{
				// The first arrangement group holding the key wins.
				var index = group.Cues.IndexOfKey(key, held => held.ID);
				if (index >= 0)
				{
					cue = (SlideCue)group.Cues[index];
					// The cue is removed from its group, so it is not held in two places.
					group.Cues.RemoveCue(cue);
					return true;
				}
			}

			// Paired with NotNullWhen, so callers only read cue after a true result.
			cue = null!;
			return false;
		}

		/// <summary>
		/// Gets the key of a placement node, its UUID.
		/// </summary>
		/// <param name="node">The placement node to key.</param>
		/// <returns>The placement node's UUID.</returns>
		private static Guid KeyOf(Pro.Entity.IPresentation.Types.ICueGroupPlacementNode node)
		{
			return node.Uuid.Value;
		}

		/// <summary>
		/// Determines whether a cue entry holds a slide action — a cue of the list.
		/// </summary>
		/// <param name="entry">The entry to inspect.</param>
		/// <returns><see langword="true"/> when the entry holds a slide or video action; otherwise, <see langword="false"/>.</returns>
		private static bool HoldsSlideAction(Pro.Entity.ICue entry)
		{
			// Video actions count as list cues alongside slide actions.
			return entry.Actions.Items.Any(static action => action.Type.Value is IAction.Types.ActionType.Slide or IAction.Types.ActionType.Video);
		}
	}

	/// <summary>
	/// Handles mirroring <see cref="Arrangements"/> onto the entity's Arrangements collection.
	/// </summary>
	private sealed class ArrangementList: IDisposable
	{
		/// <summary>
		/// The scheduler synchronizing model updates.
		/// </summary>
		private IUiScheduler scheduler;

		/// <summary>
		/// The factory creating entities for model arrangements.
		/// </summary>
		private IEntityFactory entityFactory;

		/// <summary>
		/// The bound arrangements, by their binding key.
		/// </summary>
		private readonly Dictionary<Guid, (Pro.Entity.IPresentation.Types.IArrangement entity,
		 ObjectBinder<Arrangement, Pro.Entity.IPresentation.Types.IArrangement> binder, IDisposable binding)> _bound;

		/// <summary>
		/// Creates the list, given the shared scheduler and the factory used to create matching entities.
		/// </summary>
		/// <param name="scheduler">The scheduler synchronizing model updates.</param>
		/// <param name="entityFactory">The factory creating entities for model arrangements.</param>
		public ArrangementList(IUiScheduler scheduler, IEntityFactory entityFactory)
		{
			this.scheduler = scheduler;
			this.entityFactory = entityFactory;
			_bound = [];
		}

		/// <summary>
		/// Dispose of the object.
		/// </summary>
		public void Dispose()
		{
			// Release each binding on its arrangement
			foreach (var key in _bound.Keys.ToList())
				Unbind(key);
		}

		/// <summary>
		/// Reads the changes of the model to the entity.
		/// </summary>
		/// <param name="model">The presentation model to read changes from.</param>
		/// <param name="touched">The path changes touched the arrangement collection.</param>
		/// <returns>The arrangement collection changes.</returns>
		public ArrangementListWrite Read(PresentationBase model, Touched touched)
		{
			var arrangements = model.Arrangements.OfType<Arrangement>().ToList();
			var keys = arrangements.Select(static arrangement => arrangement.ID).ToArray();
			var write = new List<ArrangementWrite>();
			var groups = new List<ArrangementGroupsWrite>();
			var modelGroupKeys = model.ArrangementGroups.Select(static group => group.ID).ToHashSet();
			var held = new HashSet<Guid>();

			// Place each held arrangement
			for (var i = 0; i < arrangements.Count; i++)
			{
				var arrangement = arrangements[i];

				held.Add(arrangement.ID);

				if (touched.Everything || touched.Arrangements.Contains(arrangement.ID))
				{
					// Before holds the keys of all preceding model arrangements. For example, keys
					// [A, B, C] at i = 2 give [A, B].
					write.Add(new ArrangementWrite(arrangement.ID, arrangement,
					 new ArraySegment<Guid>(keys, 0, i)));
				}

				// Carry the groups the model changed on the held arrangement
				if (touched.ArrangementGroups.TryGetValue(arrangement.ID, out var arrangementGroups))
				{
					// Carry the positions of the groups the model reports added too
					var presentationGroups = arrangement.Index().Where(entry => arrangementGroups.Added.Contains(entry.Item))
					 .Select(static entry => entry.Index).ToHashSet();

					groups.Add(new ArrangementGroupsWrite(arrangement.ID,
					 new List<Guid>(arrangement.Select(static group => group.ID)).AsReadOnly(),
					 modelGroupKeys, arrangementGroups.Removed, presentationGroups,
					 arrangementGroups.Moved, arrangementGroups.Net, arrangementGroups.IsReset));
				}
			}

			// Carry arrangements the model has removed
			write.AddRange(touched.Arrangements.Where(key => !held.Contains(key))
			 .Select(key => new ArrangementWrite(key, null, ArraySegment<Guid>.Empty)));

			// The selected arrangement is carried once the model selects a held arrangement
			var selected = model.ActiveArrangement is { IsMaster: false } active
			 && held.Contains(active.ID) ? active.ID : (Guid?)null;

			// A full write always carries the selection, so a null selection clears the entity's.
			return new ArrangementListWrite(write, groups,
			 touched.Everything || touched.Selection, selected, touched.Everything);
		}

		/// <summary>
		/// Writes the changes of a collection write to the entity.
		/// </summary>
		/// <param name="model">The presentation model carrying the bound cues.</param>
		/// <param name="entity">The presentation entity to write changes to.</param>
		/// <param name="write">The collection write to apply.</param>
		public void Write(PresentationBase model, Pro.Entity.IPresentation entity, ArrangementListWrite write)
		{
			// Release the bindings of the removed arrangements first
			var removed = write.Arrangements.Where(static arrangement => arrangement.Arrangement is null)
			 .Select(static arrangement => arrangement.Key).ToHashSet();

			if (write.IsEverything)
			{
				// Every held key removes the same way, bind or not
				var held = write.Arrangements.Select(static arrangement => arrangement.Key).ToHashSet();

				// On a full write, entity keys the model no longer holds are removed too, whether
				// or not they are bound.
				removed.UnionWith(entity.Arrangements.Items.Select(KeyOf).Where(key => !held.Contains(key)));
			}

			foreach (var key in removed)
			{
				// Each call removes one entry, so the entries are counted first and every
				// duplicate with the key is removed.
				var count = entity.Arrangements.Items.Count(other => KeyOf(other) == key);

				while (count-- > 0)
					entity.Arrangements.Remove(key, KeyOf);

				// The binding is released only after its entity entries are gone.
				Unbind(key);
			}

			// Place the arrangements in the written order; bound arrangements move their entity
			// position, unbound ones are created and bound
			var moved = new HashSet<Guid>();

			foreach (var placed in write.Arrangements)
			{
				if (Place(model, entity, placed))
					moved.Add(placed.Key);
			}

			// Apply the carried group changes on the bound arrangements; a freshly placed arrangement
			// carries its groups wholesale on the model's first read, so its groups are skipped here
			foreach (var groups in write.Groups)
			{
				// Freshly bound arrangements are skipped because their groups were already pushed
				// from the model when they were bound. The bound entity must also still be in the
				// collection.
				if (!moved.Contains(groups.Key) && _bound.TryGetValue(groups.Key, out var bound)
				 && entity.Arrangements.Items.Any(other => other == bound.entity))
				{
					ProPresenter.DO.Arrangements.Arrangement.WriteGroups(bound.entity.GroupIdentifiersV2, groups.Groups,
					 groups.PresentationGroups, groups.Removed, groups.Added, groups.Moved, groups.Net,
					 groups.IsReset);
				}
			}

			// Carry the selected arrangement, or drop the selection once its arrangement left
			if (write.IsSelecting)
			{
				// The selection is set only when the entity now holds the key; a null or missing
				// key clears it.
				entity.SelectedArrangement.Set(entity.Arrangements.Items
				 .Any(other => KeyOf(other) == write.Selected) ? write.Selected : null);
			}
			else if (entity.SelectedArrangement.Value is { } selected && removed.Contains(selected))
				entity.SelectedArrangement.Set(null);
		}

		/// <summary>
		/// Reads the model's arrangements and their bound entity matches.
		/// </summary>
		/// <param name="entity">The presentation entity read from.</param>
		/// <param name="model">The presentation model read from.</param>
		/// <returns>The collection plan.</returns>
		public ArrangementPlan Read(Pro.Entity.IPresentation entity, PresentationBase model)
		{
			var keys = new List<Guid>();
			var inserted = new Dictionary<Guid, Arrangement>();
			var unbound = new List<Pro.Entity.IPresentation.Types.IArrangement>();
			// Reference equality, so each entry object counts once no matter how its values
			// compare.
			var distinct = new HashSet<Pro.Entity.IPresentation.Types.IArrangement>(ReferenceEqualityComparer.Instance);

			foreach (var entry in entity.Arrangements.Items)
			{
				var key = KeyOf(entry);

				distinct.Add(entry);

				// Only the first entry per key is matched; later duplicates are still recorded in
				// distinct.
				if (keys.Contains(key))
					continue;

				keys.Add(key);

				switch (model.Arrangements.IndexOfKey<IArrangement, Guid>(key, static arrangement => arrangement.ID) >= 0)
				{
					case false:
					{
						// New model arrangements are bound entity-first and initialized right
						// away; they are inserted into the model in Apply.
						var arrangement = new Arrangement(model.UndoStack, true);

						Bind(model, arrangement, entry, false);

						inserted[key] = arrangement;

						break;
					}

					case true:
					{
						// The model holds this key, but the binding is missing or points at a
						// different entity object, so it is a candidate for rebinding.
						if (!_bound.TryGetValue(key, out var bound) || bound.entity != entry)
							unbound.Add(entry);

						break;
					}
				}
			}

			// Release each binding on an arrangement the entity removed
			foreach (var key in _bound.Keys.Where(other => !keys.Contains(other)).ToList())
				Unbind(key);

			// Bind each unbound match to the matching arrangement, when the model holds one to bind
			var rebound = new List<Guid>();

			foreach (var entry in unbound)
			{
				var key = KeyOf(entry);

				// A binding is kept while its entity object is still one of the entity's entries,
				// even a duplicate that was skipped by key.
				if (_bound.TryGetValue(key, out var bound) && distinct.Contains(bound.entity))
					continue;

				if (model.Arrangements.FirstOrDefault(other => other.ID == key) is Arrangement arrangement)
				{
					// Initialization is deferred until Apply has placed every arrangement; see the
					// rebound pass there.
					Bind(model, arrangement, entry, false, false);

					rebound.Add(key);
				}
			}

			// The selection is read from the entity and applied in Apply.
			return new ArrangementPlan(keys, inserted, rebound, entity.SelectedArrangement.Value);
		}

		/// <summary>
		/// Applies a collection plan to the model.
		/// </summary>
		/// <param name="plan">The plan to apply.</param>
		/// <param name="model">The presentation model to apply to.</param>
		public void Apply(ArrangementPlan plan, PresentationBase model)
		{
			// Remove the arrangements the entity dropped
			foreach (var other in model.Arrangements.Where(other => !plan.Keys.Contains(other.ID)).ToList())
			{
				model.Arrangements.RemoveArrangement(other);
			}

			// Arrange the arrangements in the entity's order
			var previous = -1;

			foreach (var key in plan.Keys)
			{
				var index = model.Arrangements.IndexOfKey<IArrangement, Guid>(key,
				 static arrangement => arrangement.ID);

				switch (index)
				{
					// An entry already after the last placed one stays where it is and becomes the
					// new anchor.
					case > -1 when index > previous:
					{
						previous = index;

						break;
					}

					case > -1:
					{
						// This entry sits before one already placed. Moving it to previous puts it
						// right after that one, which shifts down one slot, so previous still
						// marks the last placed entry. For example, with model [B, A] and keys [A,
						// B], A sets previous to 1, then Move(0, 1) gives [A, B].
						model.Arrangements.Move(index, previous);

						break;
					}

					default:
					{
						// Only keys created during the entity read are inserted; a key missing
						// from both the model and the plan is skipped.
						if (plan.Inserted.TryGetValue(key, out var arrangement))
							model.Arrangements.InsertArrangement(previous += 1, arrangement);

						break;
					}
				}
			}

			// Bind on the rebound arrangements, for an entity that determined the binding direction
			foreach (var key in plan.Rebound)
			{
				// Entity-first initialization, done only once the model order matches the entity.
				if (_bound.TryGetValue(key, out var bound))
					Initialize(key, bound.binder, false);
			}

			// Select the arrangement the entity tracks
			var selected = model.Arrangements.FirstOrDefault(arrangement => arrangement.ID == plan.Selected);

			// Assigns only on a change; a key the model lacks, or none, yields null.
			if (model.ActiveArrangement != selected)
				model.ActiveArrangement = selected;
		}

		/// <summary>
		/// Places a held arrangement at its written position, binding a new arrangement and
		/// releasing the binding when the key changed hands.
		/// </summary>
		/// <param name="model">The presentation model to bind new arrangements to.</param>
		/// <param name="entity">The presentation entity carrying the arrangements.</param>
		/// <param name="placed">The written arrangement to place.</param>
		/// <returns><see langword="true"/> when the arrangement was freshly bound at its position.</returns>
		private bool Place(PresentationBase model, Pro.Entity.IPresentation entity, ArrangementWrite placed)
		{
			if (placed.Arrangement is not { } arrangement)
				return false;

			var existing = entity.Arrangements.Items.FirstOrDefault(other => KeyOf(other) == placed.Key);

			switch (existing is not null)
			{
				// Move the bound arrangement to its written position
				case true when _bound.ContainsKey(placed.Key):
				{
					// Already bound: only the entity position changes.
					entity.Arrangements.Move(placed.Key, placed.Before, KeyOf);

					return false;
				}

				// Bind the arrangement to its match
				case true:
				{
					// The entity entry exists but is unbound, so the model is pushed into it.
					Bind(model, arrangement, existing!, true);
					entity.Arrangements.Move(placed.Key, placed.Before, KeyOf);

					return true;
				}

				// Create and bind one matching arrangement
				case false when !_bound.ContainsKey(placed.Key):
				{
					// The entity is created by the factory and bound from the model as it is
					// inserted at its position.
					entity.Arrangements.Insert(placed.Key, placed.Before, KeyOf,
					 () => Bind(model, arrangement, entityFactory.Create<Pro.Entity.IPresentation.Types.IArrangement>(), true));

					return true;
				}

				default:
				{
					// A key that is bound but absent from the entity is left as it is.
					return false;
				}
			}
		}

		/// <summary>
		/// Binds an arrangement to an entity arrangement.
		/// </summary>
		/// <param name="model">The presentation model carrying the arrangement.</param>
		/// <param name="arrangement">The model arrangement to bind.</param>
		/// <param name="entityArrangement">The entity arrangement to bind.</param>
		/// <param name="fromModel">A value indicating whether to push the model's properties to the entity.</param>
		/// <param name="initialize">A value indicating whether to initialize the bound values; skip
		/// this to let the owning pass initialize once every arrangement of the collection is in place.</param>
		/// <returns>The bound entity arrangement.</returns>
		private Pro.Entity.IPresentation.Types.IArrangement Bind(PresentationBase model, Arrangement arrangement,
		 Pro.Entity.IPresentation.Types.IArrangement entityArrangement, bool fromModel, bool initialize = true)
		{
			// Replace a colliding binding by releasing it first, so no second binding on the key wins
			var key = fromModel ? arrangement.ID : KeyOf(entityArrangement);

			// Any binding already on the key is released first, so at most one binding per key
			// remains.
			Unbind(key);

			var binder = arrangement.Bind(scheduler, entityArrangement, () => model.ArrangementGroups,
			 CollectionChanges(model.ArrangementGroups).ToUnit());

			// The linked registration is what Unbind disposes.
			_bound[key] = (entityArrangement, binder, entityArrangement.RegisterLinkedDisposable(binder));
			if (initialize)
				Initialize(key, binder, fromModel);

			return entityArrangement;
		}

		/// <summary>
		/// Initializes the bound values of an arrangement, releasing the binding on a failure so no
		/// binder is left half-initialized.
		/// </summary>
		/// <param name="key">The binding key of the bound arrangement.</param>
		/// <param name="binder">The binder to initialize.</param>
		/// <param name="fromModel">A value indicating whether to initialize from the model.</param>
		private void Initialize(Guid key, ObjectBinder<Arrangement, Pro.Entity.IPresentation.Types.IArrangement> binder, bool fromModel)
		{
			try
			{
				if (fromModel)
					binder.InitializeRightFromLeft();
				else
					binder.InitializeLeftFromRight();
			}
			catch
			{
				// A failed initialization drops the binding before rethrowing, so the caller still
				// sees the failure.
				Unbind(key);

				throw;
			}
		}

		/// <summary>
		/// Unbinds a bound arrangement by its binding key.
		/// </summary>
		/// <param name="key">The arrangement key to unbind.</param>
		private void Unbind(Guid key)
		{
			if (_bound.Remove(key, out var tracked))
				tracked.binding.Dispose();
		}

		/// <summary>
		/// Gets the key of an entity arrangement, its UUID.
		/// </summary>
		/// <param name="arrangement">The entity arrangement to key.</param>
		/// <returns>The entity arrangement's UUID.</returns>
		private static Guid KeyOf(Pro.Entity.IPresentation.Types.IArrangement arrangement)
		{
			return arrangement.Uuid.Value;
		}
	}

	/// <summary>
	/// Handles keeping each placement group's binder facing its entity group.
	/// </summary>
	private sealed partial class PlacementGroupBinderRegistry: IDisposable
	{
		/// <summary>
		/// The factory provider resolving the placement node's entity collections.
		/// </summary>
		private readonly IProPresenterDOFactoryProvider _factoryProvider;

		/// <summary>
		/// The binding entries, by group ID.
		/// </summary>
		private readonly Dictionary<Guid, Entry> _entries = [];

		/// <summary>
		/// Creates a registry.
		/// </summary>
		/// <param name="factoryProvider">The factory provider resolving the placement node's entity collections.</param>
		public PlacementGroupBinderRegistry(IProPresenterDOFactoryProvider factoryProvider)
		{
			_factoryProvider = factoryProvider;
		}

		/// <summary>
		/// Binds a group to its placement node, model first.
		/// </summary>
		/// <param name="group">The group to bind.</param>
		/// <param name="node">The placement node holding the group.</param>
		public void BindModelToEntity(CueGroup group, Pro.Entity.IPresentation.Types.ICueGroupPlacementNode node)
		{
			Bind(group, node, true);
		}

		/// <summary>
		/// Binds a group to its placement node, entity first.
		/// </summary>
		/// <param name="group">The group to bind.</param>
		/// <param name="node">The placement node holding the group.</param>
		public void BindEntityToModel(CueGroup group, Pro.Entity.IPresentation.Types.ICueGroupPlacementNode node)
		{
			Bind(group, node, false);
		}

		/// <summary>
		/// Determines whether a group carries a binding.
		/// </summary>
		/// <param name="group">The group to check.</param>
		/// <returns><see langword="true"/> when the group carries a binding; otherwise, <see langword="false"/>.</returns>
		public bool IsBound(CueGroup group)
		{
			// The ID must map to this same group object; another group with the same ID is not
			// bound.
			return _entries.TryGetValue(group.ID, out var entry) && entry.Group == group;
		}
	}
}
