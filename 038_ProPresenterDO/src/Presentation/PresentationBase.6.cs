/*
 * Keeps a presentation's model arrangements and an entity presentation's arrangements in step, in
 * both directions, and holds helpers for moving cues between groups. ArrangementList turns model
 * changes into an ArrangementListWrite with Read(model, touched), and Write applies that record to
 * the entity. In the other direction, Read(entity, model) builds an ArrangementPlan and Apply
 * brings the model into the entity's order and selection. Both paths share the _bound dictionary,
 * which holds at most one live binding per arrangement key. PlacementGroupBinderRegistry likewise
 * keeps one entry per group identifier and binds in the direction its public method names.
 */
#nullable disable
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
using IEntityPresentation = global::Pro.Entity.IPresentation;
using IEntityArrangement = global::Pro.Entity.IPresentation.Types.IArrangement;
using ICueGroupPlacementNode = global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode;

namespace ProPresenter.DO.Presentation
{
    public abstract partial class PresentationBase : NotifyPropertyChangedBase, IPresentation
    {
        private sealed partial class CueList : IDisposable
        {
            /// <summary>
            /// The entry leaves the dictionary before its disposer runs, so a second call for the
            /// same key finds nothing and does nothing.
            /// </summary>
            private void Unbind(Guid key)
            {
                if (_boundCues.Remove(key, out var bound))
                    bound.Item3.Dispose();
            }

            /// <summary>
            /// Groups are searched in ArrangementGroups order, and only the first group holding the
            /// key gives up its cue. Later groups with the same key keep theirs.
            /// </summary>
            private static bool TryTake(PresentationBase model, Guid key, [NotNullWhen(true)] out SlideCue cue)
            {
                // Takes the cue out of the first group that holds it
                foreach (CueGroup source in model.ArrangementGroups)
                {
                    // A negative index means this group lacks the key, and the search moves on to
                    // the next group.
                    int index = source.Cues.IndexOfKey(key, held => held.ID);
                    if (index >= 0)
                    {
                        cue = source.Cues[index];
                        // The cue is removed from its group before it is handed back, so the
                        // caller receives it detached from that group.
                        source.Cues.RemoveCue(cue);
                        return true;
                    }
                }

                // With no match in any group the out value is null and the result is false, which
                // matches the NotNullWhen(true) contract.
                cue = null;
                return false;
            }

            /// <summary>
            /// Placement nodes are keyed by their Uuid value, the same Guid that is passed to
            /// Unbind.
            /// </summary>
            private static Guid KeyOf(ICueGroupPlacementNode node) => node.Uuid.Value;

            /// <summary>
            /// Both presentation and prop slide actions count.
            /// </summary>
            private static bool HoldsSlideAction(Pro.Entity.ICue entry) => entry.Actions.Items
                .Any(action => action.Type.Value is IAction.Types.ActionType.PresentationSlide or IAction.Types.ActionType.PropSlide);
        }

        /// <summary>
        /// Tracks the binder that links each model Arrangement to its entity arrangement, keyed by
        /// arrangement Guid.
        /// </summary>
        private sealed class ArrangementList : IDisposable
        {
            private IUiScheduler scheduler;
            private IEntityFactory entityFactory;

            /// <summary>
            /// Disposer is the handle returned by RegisterLinkedDisposable. Disposing it is the
            /// only way a binding ends here, and Unbind does this whenever an entry is replaced or
            /// dropped.
            /// </summary>
            private readonly Dictionary<Guid, (IEntityArrangement Arrangement, ObjectBinder<Arrangement, IEntityArrangement> Binding, IDisposable Disposer)> _bound;

            public ArrangementList(IUiScheduler scheduler, IEntityFactory entityFactory)
            {
                this.scheduler = scheduler;
                this.entityFactory = entityFactory;
                _bound = new();
            }

            public void Dispose()
            {
                // The keys are copied first because Unbind removes entries while the loop runs.
                foreach (Guid key in _bound.Keys.ToList())
                    Unbind(key);
            }

            /// <summary>
            /// Records what must change on the entity, without touching it yet. Only arrangements
            /// named in touched, or all of them under Everything, produce an ArrangementWrite.
            /// </summary>
            public ArrangementListWrite Read(PresentationBase model, Touched touched)
            {
                List<Arrangement> live = model.Arrangements.OfType<Arrangement>().ToList();
                // Each write gets the IDs that precede it in model order. For model [A, B, C], the
                // write for C carries the segment [A, B], the first two IDs.
                Guid[] before = live.Select(arrangement => arrangement.ID).ToArray();

                List<ArrangementWrite> writes = new();
                List<ArrangementGroupsWrite> groupWrites = new();

                HashSet<Guid> presentedGroups = model.ArrangementGroups.Select(group => group.ID).ToHashSet();
                HashSet<Guid> held = new();

                for (int index = 0; index < live.Count; index++)
                {
                    Arrangement arrangement = live[index];
                    held.Add(arrangement.ID);

                    if (touched.Everything || touched.Arrangements.Contains(arrangement.ID))
                    {
                        writes.Add(new ArrangementWrite(
                            arrangement.ID, arrangement, new ArraySegment<Guid>(before, 0, index)));
                    }

                    // Group changes are recorded for any held arrangement listed in
                    // ArrangementGroups, even if the arrangement itself was not touched.
                    if (touched.ArrangementGroups.TryGetValue(arrangement.ID, out var groups))
                    {
                        // Every index whose group is among the added ones is collected. Groups
                        // [G1, G2, G1] with G1 added give positions {0, 2}.
                        HashSet<int> positions = arrangement.Index()
                            .Where(entry => groups.Added.Contains(entry.Item))
                            .Select(entry => entry.Index)
                            .ToHashSet();

                        groupWrites.Add(new ArrangementGroupsWrite(
                            arrangement.ID, [.. arrangement.Select(group => group.ID)],
                            presentedGroups, groups.Removed, positions, groups.Moved, groups.Net, groups.IsReset));
                    }
                }

                // Touched arrangements that are no longer held are written as removals
                writes.AddRange(touched.Arrangements
                    .Where(key => !held.Contains(key))
                    .Select(key => new ArrangementWrite(key, null, ArraySegment<Guid>.Empty)));

                // A master active arrangement, or one the model no longer holds, is written as no
                // selection.
                Guid? selected = model.ActiveArrangement is { IsMaster: false } active && held.Contains(active.ID)
                    ? active.ID
                    : (Guid?)null;

                return new ArrangementListWrite(
                    writes, groupWrites,
                    touched.Everything || touched.Selection, selected, touched.Everything);
            }

            public void Write(PresentationBase model, IEntityPresentation entity, ArrangementListWrite write)
            {
                // Writes carrying no arrangement stand for removals, so their keys start the set
                // of entity arrangements to drop.
                HashSet<Guid> first = write.Arrangements
                    .Where(arrangement => arrangement.Arrangement is null)
                    .Select(arrangement => arrangement.Key)
                    .ToHashSet();

                // Under a full write, entity arrangements the write does not
                // name are removed as well
                if (write.IsEverything)
                {
                    HashSet<Guid> placed = write.Arrangements.Select(arrangement => arrangement.Key).ToHashSet();

                    first.UnionWith(entity.Arrangements.Items.Select(KeyOf).Where(key => !placed.Contains(key)));
                }

                foreach (Guid key in first)
                {
                    // The matching items are counted first and one is removed per pass, so every
                    // duplicate entry for the key is cleared.
                    for (int index = entity.Arrangements.Items.Count(other => KeyOf(other) == key); index > 0; index--)
                        entity.Arrangements.Remove(key, KeyOf);

                    Unbind(key);
                }

                HashSet<Guid> moved = new();

                foreach (ArrangementWrite arrangement in write.Arrangements)
                {
                    // Keys that Place has just bound are skipped in the group pass below.
                    if (arrangement.Arrangement is not null && Place(model, entity, arrangement))
                        moved.Add(arrangement.Key);
                }

                foreach (ArrangementGroupsWrite affecting in write.Groups)
                {
                    // Group changes apply only through an existing binding that was not created
                    // during this write.
                    if (moved.Contains(affecting.Key) || !_bound.TryGetValue(affecting.Key, out var bound))
                        continue;

                    // The bound entity instance must still be in the entity's list, compared by
                    // reference. A stale instance left behind by replacement is not written to.
                    if (!entity.Arrangements.Items.Any(other => ReferenceEquals(other, bound.Arrangement)))
                        continue;

                    Arrangement.WriteGroups(bound.Arrangement.GroupIdentifiersV2,
                        affecting.Groups, affecting.PresentationGroups, affecting.Removed,
                        affecting.Added, affecting.Moved, affecting.Net, affecting.IsReset);
                }

                // The written selection is taken over when the entity holds it
                if (write.IsSelecting)
                    entity.SelectedArrangement.Set(entity.Arrangements.Items.Any(other => KeyOf(other) == write.Selected) ? write.Selected : null);

                // The selection is reset when its arrangement was removed
                else if (entity.SelectedArrangement.Value is { } selected && first.Contains(selected))
                    entity.SelectedArrangement.Set(null);
            }

            /// <summary>
            /// Builds a plan from the entity without reordering the model. New arrangements are
            /// created and filled here, and existing ones are only rebound.
            /// </summary>
            public ArrangementPlan Read(IEntityPresentation entity, PresentationBase model)
            {
                List<Guid> keys = new();
                Dictionary<Guid, Arrangement> inserted = new();
                List<IEntityArrangement> replaced = new();
                List<Guid> rebound = new();
                // Every entity instance is collected by reference, duplicates included, so later
                // passes can tell whether a binding still points at a live instance.
                HashSet<IEntityArrangement> arrangements = new(ReferenceEqualityComparer.Instance);

                foreach (IEntityArrangement arrangement in entity.Arrangements.Items)
                {
                    Guid key = KeyOf(arrangement);
                    arrangements.Add(arrangement);

                    // Only the first occurrence of a key counts, so the plan's key list has no
                    // duplicates and keeps the entity's order.
                    if (keys.Contains(key)) continue;

                    keys.Add(key);

                    if (model.Arrangements.IndexOfKey(key, a => a.ID) < 0)
                    {
                        // Not yet in the model: a blank arrangement is bound
                        // and filled from the entity
                        Arrangement model_arrangement = new(model.UndoStack, true);
                        // Bound with fromModel false, so the key comes from the entity's Uuid and
                        // the blank arrangement is filled from the entity before it enters the
                        // model.
                        Bind(model, model_arrangement, arrangement, false);

                        inserted[key] = model_arrangement;
                        continue;
                    }

                    // Held in the model but bound to another entity instance,
                    // or not bound at all
                    if (!_bound.TryGetValue(key, out var bound) || !ReferenceEquals(bound.Arrangement, arrangement))
                        replaced.Add(arrangement);
                }

                // Bindings whose arrangement the entity no longer holds are dropped
                foreach (Guid key in _bound.Keys.Where(other => !keys.Contains(other)).ToList())
                    Unbind(key);

                // This runs after stale bindings are dropped, so an entry still in _bound refers
                // to a key the entity holds.
                foreach (IEntityArrangement arrangement in replaced)
                {
                    Guid key = KeyOf(arrangement);

                    // Already bound to an instance the entity still holds
                    if (_bound.TryGetValue(key, out var bound) && arrangements.Contains(bound.Arrangement)) continue;

                    if (model.Arrangements.FirstOrDefault(other => other.ID == key) is not Arrangement model_arrangement)
                        continue;

                    // Filling is deferred with initialize false. Apply does it once the model's
                    // order matches the plan.
                    Bind(model, model_arrangement, arrangement, false, initialize: false);
                    rebound.Add(key);
                }

                return new ArrangementPlan(keys, inserted, rebound, entity.SelectedArrangement.Value);
            }

            /// <summary>
            /// Removal runs before ordering so that positions seen in the ordering loop refer only
            /// to arrangements the plan keeps.
            /// </summary>
            public void Apply(ArrangementPlan plan, PresentationBase model)
            {
                // Arrangements the plan no longer names are removed first
                foreach (IArrangement arrangement in model.Arrangements.Where(other => !plan.Keys.Contains(other.ID)).ToList())
                    model.Arrangements.RemoveArrangement(arrangement);

                // previous is the model index of the last key already in place. For model [B, A]
                // and keys [A, B], A sits at 1, so previous becomes 1. B sits at 0, which is not
                // past 1, so it is moved to index 1, giving [A, B].
                int previous = -1;

                foreach (Guid key in plan.Keys)
                {
                    int position = model.Arrangements.IndexOfKey(key, arrangement => arrangement.ID);

                    // Already after the previous one, and so in order
                    if (position > previous) { previous = position; continue; }

                    // Reaching here with a position of zero or more means the arrangement exists
                    // but sits before the previous one, so it is moved rather than inserted.
                    if (position >= 0)
                    {
                        model.Arrangements.Move(position, previous);
                        continue;
                    }

                    // A missing key that the plan did not create is skipped. A new one goes
                    // directly after the previous key, and previous advances to it.
                    if (plan.Inserted.TryGetValue(key, out Arrangement arrangement))
                        model.Arrangements.InsertArrangement(++previous, arrangement);
                }

                // Rebound arrangements are filled from their entities once the
                // order is in place
                foreach (Guid key in plan.Rebound)
                {
                    if (_bound.TryGetValue(key, out var bound))
                        Initialize(key, bound.Binding, fromModel: false);
                }

                // When Selected is null, no ID compares equal to it, so the model ends with no
                // active arrangement.
                IArrangement selected = model.Arrangements.FirstOrDefault(arrangement => arrangement.ID == plan.Selected);

                // Setting the active arrangement only when it differs avoids a redundant
                // assignment when the selection already matches.
                if (!ReferenceEquals(model.ActiveArrangement, selected))
                    model.ActiveArrangement = selected;
            }

            /// <summary>
            /// Returns true only when this call created a binding, either by inserting a new entity
            /// arrangement or by binding an unbound one.
            /// </summary>
            private bool Place(PresentationBase model, IEntityPresentation entity, ArrangementWrite placed)
            {
                Arrangement arrangement = placed.Arrangement;

                if (arrangement is null) return false;

                IEntityArrangement current = entity.Arrangements.Items.FirstOrDefault(other => KeyOf(other) == placed.Key);

                // Not in the entity: a fresh entity arrangement is inserted and
                // bound, unless a binding for the key already exists
                if (current is null)
                {
                    // A binding with no matching entity item is left as it is, and nothing is
                    // inserted.
                    if (_bound.ContainsKey(placed.Key)) return false;

                    // The entity arrangement is created inside the factory callback that Bind
                    // returns, so it is bound and filled from the model as it is placed after the
                    // IDs in Before.
                    entity.Arrangements.Insert(placed.Key, placed.Before, KeyOf,
                        () => Bind(model, arrangement, entityFactory.Create<IEntityArrangement>(), fromModel: true));

                    return true;
                }

                // An unbound entity arrangement is bound and filled from the model
                bool unbound = !_bound.ContainsKey(placed.Key);

                if (unbound)
                    Bind(model, arrangement, current, true);

                // Existing items are moved into position whether or not they were just bound.
                entity.Arrangements.Move(placed.Key, placed.Before, KeyOf);

                return unbound;
            }

            // Binds a model arrangement to an entity arrangement, replacing any
            // binding held under the same key
            private IEntityArrangement Bind(PresentationBase model, Arrangement arrangement, IEntityArrangement entityArrangement, bool fromModel, bool initialize = true)
            {
                // The key comes from whichever side is the source, the model ID or the entity
                // Uuid.
                Guid key = fromModel ? arrangement.ID : KeyOf(entityArrangement);

                // Unbinding first disposes any earlier binder under the same key, which keeps one
                // binding per key.
                Unbind(key);

                // The binder is given a live accessor for the presentation's groups and a stream
                // of their collection changes.
                ObjectBinder<Arrangement, IEntityArrangement> binder = arrangement.Bind(scheduler, entityArrangement,
                    () => model.ArrangementGroups, CollectionChanges(model.ArrangementGroups).ToUnit());

                // The binding is stored before initialization so that a failure in Initialize can
                // find and remove it.
                _bound[key] = (entityArrangement, binder,
                    entityArrangement.RegisterLinkedDisposable(binder));

                if (initialize)
                    Initialize(key, binder, fromModel);

                return entityArrangement;
            }

            private void Initialize(Guid key, ObjectBinder<Arrangement, IEntityArrangement> binder, bool fromModel)
            {
                // If copying either way throws, the half-made binding is removed and the exception
                // is passed on.
                try
                {
                    if (fromModel) binder.InitializeRightFromLeft();
                    else binder.InitializeLeftFromRight();
                }
                catch
                {
                    Unbind(key);
                    throw;
                }
            }

            private void Unbind(Guid key)
            {
                if (_bound.Remove(key, out var bound))
                    bound.Disposer.Dispose();
            }

            private static Guid KeyOf(IEntityArrangement arrangement) => arrangement.Uuid.Value;
        }

        // Binds a group's placement node, keyed by the group identifier
        private sealed partial class PlacementGroupBinderRegistry : IDisposable
        {
            private readonly IProPresenterDOFactoryProvider _factoryProvider;
            /// <summary>
            /// Holds one Entry per group ID. A later bind for the same ID takes that slot, which is
            /// why IsBound also checks the group by reference.
            /// </summary>
            private readonly Dictionary<Guid, Entry> _entries = new();

            public PlacementGroupBinderRegistry(IProPresenterDOFactoryProvider factoryProvider) =>
                _factoryProvider = factoryProvider;

            /// <summary>
            /// Binds with the entity side initialized from the model group.
            /// </summary>
            public void BindModelToEntity(CueGroup group, ICueGroupPlacementNode node) =>
                Bind(group, node, initializeEntityFromModel: true);

            /// <summary>
            /// Binds with the model group initialized from the entity node.
            /// </summary>
            public void BindEntityToModel(CueGroup group, ICueGroupPlacementNode node) =>
                Bind(group, node, initializeEntityFromModel: false);

            // Whether an entry is held for the group's identifier and was bound
            // for this very group
            public bool IsBound(CueGroup group) =>
                _entries.TryGetValue(group.ID, out var entry) && ReferenceEquals(entry.Group, group);
        }
    }
}
