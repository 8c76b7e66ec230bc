/*
 * Keeps a presentation's placement tree of root groups and their cues in step with the model's cue
 * groups and slide cues, in both directions. Write pushes a batch of group and cue changes into
 * the tree and the cue catalog. Read turns the tree into a plan while binding entities to model
 * objects, and Apply then reorders and fills the model from that plan, so Apply needs a plan
 * produced by Read for the same model. Cue bindings are shared state held in _boundCues (key to
 * entry, model cue and binder) and changed only through BindCue and Unbind; group bindings are
 * tracked by _groupBinders.
 */
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Media;
using Pro.Common.Messages;
using Pro.Common.Renderer;
using Pro.Common.Collections;
using Pro.DO.Export;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Entity.Range;
using Pro.Localization;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Model;
using ProPresenter.DO.ModelBinding;
using ProPresenter.DO.Playlist;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.PCO;
using ProPresenter.DO.Slide.Scripture;
using Pro.DO.Touch.Triggers;
using ProPresenter.DO.Template;
using ProPresenter.DO.Template.DataLinks;
using ProPresenter.DO.Template.DataLinks.Generators;
using ProPresenter.DO.Template.Duration;
using ProPresenter.DO.Template.FormatInformation;
using ProPresenter.DO.Utility;
using Pro.DO.Timing;
using Pro.DO;
using Pro.DO.Visitor;
using Pro.Entity.Collections;
using Pro.Common.ObjectBinding;
using ProPresenter.DO.Stage;
using ProPresenter.DO.Hyperdrive;
using Pro.Common.Dispatcher;
using Pro.DO.Triggering;
using Pro.Common.Security;
using Pro.Interprocess;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.IO;
using System.Windows.Media;
using System.Runtime.InteropServices;
using Pro.DO.Label;
using System.Security.Cryptography;
using ProPresenter.Standard.PPT;
using ProPresenter.DO.Watcher;
using System.Windows;
using Pro.DO.Style;

namespace ProPresenter.DO.Presentation
{
    public abstract partial class PresentationBase : NotifyPropertyChangedBase, IPresentation
    {
        private sealed partial class CueList : IDisposable
        {
            /// <summary>
            /// Stores the presentation's placement tree so it matches <paramref name="write"/>.
            /// </summary>
            /// <remarks>
            /// <para>Returns <see langword="false"/> when the changes cannot be stored or a node cannot
            /// be created (both reported through the error reporter). Group changes are applied
            /// before any cue operations.</para>
            /// <para>When <see cref="CueListWrite.IsEverything"/> is set, every node and catalog entry
            /// of <paramref name="entity"/> that is absent from <paramref name="write"/> is removed
            /// from the placement tree and the catalog. This method does not remove it from the model.</para>
            /// </remarks>
            public bool Write(Pro.Entity.IPresentation entity, CueListWrite write)
            {
                // A partial write naming no groups and no cues changes nothing, so it succeeds
                // without validating the tree.
                if (!write.IsEverything && write.Groups.Count == 0 && write.Cues.Count == 0) {
                    return true;
                }
                IKeyedTree<Guid, Pro.Entity.IPresentation.Types.ICueGroupPlacementNode> tree = entity.CueGroupPlacements;
                // Validation runs before any mutation, so a rejected write leaves the tree
                // untouched.
                if (!CanStore(tree, write)) {
                    return false;
                }
                // Writes without a model object are removals.
                List<Guid> culled = write.Cues.Where(cue => cue.Cue is null).Select(cue => cue.Key).ToList();
                // Groups written without a model object are not deleted outright; they only become
                // candidates for deletion if they end up as childless roots.
                HashSet<Guid> suspected = write.Groups.Where(group => group.Group is null).Select(group => group.Key).ToHashSet();
                if (write.IsEverything) {
                    // Everything not named by the write is removed, and root groups it does not name
                    // are checked for emptiness below.
                    HashSet<Guid> groupKeys = write.Groups.Select(group => group.Key).ToHashSet();
                    HashSet<Guid> cueKeys = write.Cues.Select(cue => cue.Key).ToHashSet();
                    // Both tree keys and catalog keys are culled, so a catalog entry with no node
                    // and a node with no catalog entry are both dropped. Group keys can land here
                    // too; for them the catalog removal simply finds nothing.
                    culled.AddRange(tree.Keys.Concat(entity.Cues.Keys).Distinct().Where(key => !groupKeys.Contains(key) && !cueKeys.Contains(key)));
                    // Unnamed roots are suspected as well as culled, so the final sweep deletes
                    // any of them that are still present and childless.
                    suspected.UnionWith(tree.Roots.Select(node => KeyOf(node)).Where(key => !groupKeys.Contains(key)));
                }
                // Keyed by group so the cue loop can find the write needed to create a missing
                // root group.
                Dictionary<Guid, GroupWrite> groups = write.Groups.Where(group => group.Group is not null).ToDictionary(group => group.Key);
                foreach (GroupWrite group in groups.Values)
                {
                    // Groups that are not moved are left alone here, including their binding; new
                    // groups are created only later, when a cue needs them.
                    if (!group.IsMoved)
                    {
                        continue;
                    }
                    IReadOnlyList<Pro.Entity.IPresentation.Types.ICueGroupPlacementNode> roots = tree.Roots;
                    int index = roots.IndexOfKey(group.Key, KeyOf);
                    // A group not yet in the tree gets target -1, and the branch below ignores it.
                    int target = index < 0 ? -1 : roots.IndexAfter(index, group.Before!, KeyOf);
                    if (index >= 0 && group.Group is not null)
                    {
                        // Skipping an unneeded move keeps the tree from reporting a change when
                        // the group is already in place.
                        if (index != target) {
                            tree.MoveToRoot(group.Key, target);
                        }
                        // A group that is already bound keeps its binding unless everything is written.
                        if (write.IsEverything || !_groupBinders.IsBound(group.Group))
                        {
                            _groupBinders.BindModelToEntity(group.Group, tree[group.Key]);
                        }
                    }
                }
                foreach (CueWrite write2 in write.Cues)
                {
                    if (write2.Cue is null)
                    {
                        continue;
                    }
                    // A cue that has a binding but no node is left as it is and gets no node here.
                    if (!tree.ContainsKey(write2.Key) && _boundCues.ContainsKey(write2.Key))
                    {
                        continue;
                    }
                    Guid group = write2.Group;
                    // A missing group is created on demand from its group write; if that fails,
                    // Write stops and returns false.
                    if (!tree.ContainsKey(group) && !TryCreateGroup(tree, groups[group]))
                    {
                        return false;
                    }
                    // The catalog entry is rebound only when the held binding is for a different
                    // model cue, or when none is held.
                    if (!(_boundCues.TryGetValue(write2.Key, out (Pro.Entity.ICue, SlideCue, IDisposable) entry) && entry.Item2 == write2.Cue))
                    {
                        BindCatalogEntry(entity, write2.Cue);
                    }
                    IReadOnlyList<Pro.Entity.IPresentation.Types.ICueGroupPlacementNode> cues = tree.ChildrenOf(group);
                    int index = cues.IndexOfKey(write2.Key, KeyOf);
                    // When the cue currently sits in another group, index is -1 here, so the
                    // target is computed as if the cue were new to this group.
                    int target = cues.IndexAfter(index, write2.Before, KeyOf);
                    if (tree.ContainsKey(write2.Key))
                    {
                        // Example: children [A, X, B], cue X with Before naming B, give index 1.
                        // If IndexAfter also returns 1, X stays put; if it returns any other
                        // position, X is moved there.
                        if (index != target)
                        {
                            // The cue's former group may become empty; it is checked below.
                            Pro.Entity.IPresentation.Types.ICueGroupPlacementNode? parent = tree.ParentOf(write2.Key);
                            if (parent is not null) {
                                // Moving the cue may leave its old group empty, so that group is
                                // queued for the sweep below.
                                suspected.Add(KeyOf(parent));
                            }
                            tree.MoveTo(write2.Key, group, target);
                        }
                    }
                    else
                    {
                        // A new node is placed under the cue's group at the computed position and
                        // marked as a cue; it has no kind until the next line sets one.
                        Pro.Entity.IPresentation.Types.ICueGroupPlacementNode? node = tree.Create(write2.Key, group, target);
                        if (node is null)
                        {
                            lde.ErrorReporter.Error("Presentation cue {0} could not be created in the placement tree.", [write2.Key]);
                            return false;
                        }
                        node.Kind.Set(lde.EntityFactory.Create<Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind.ICue>());
                    }
                }
                // Removals run after all moves and inserts, so a parent found here is the cue's
                // final group.
                foreach (Guid key in culled)
                {
                    Pro.Entity.IPresentation.Types.ICueGroupPlacementNode? parent = tree.ParentOf(key);
                    if (parent is not null) {
                        suspected.Add(KeyOf(parent));
                    }
                    // The node, its catalog entry and its binding are dropped together, so no
                    // binder outlives its cue.
                    tree.Delete(key);
                    entity.Cues.Remove(key);
                    Unbind(key);
                }
                // Suspected root groups that are left without children are deleted.
                foreach (Guid key in suspected)
                {
                    // A suspected key may already be gone, for example because it was culled
                    // above.
                    if (!tree.ContainsKey(key)) {
                        continue;
                    }
                    Pro.Entity.IPresentation.Types.ICueGroupPlacementNode? parent = tree.ParentOf(key);
                    // Only root nodes are deleted here; a suspected group that still has cues is
                    // kept.
                    if (parent is null && tree.ChildrenOf(key).Count == 0) {
                        tree.Delete(key);
                    }
                }
                return true;
            }

            /// <summary>
            /// Reads the placement tree of <paramref name="entity"/> into a plan for
            /// <paramref name="model"/>, binding the groups and cues it holds.
            /// </summary>
            public CuePlan Read(Pro.Entity.IPresentation entity, PresentationBase model)
            {
                // Each snapshot carries a root group node, its kind and its cue nodes in tree
                // order.
                IReadOnlyList<PlacementGroupSnapshot> snapshots = ReadPlacementTree(entity);
                // Duplicate IDs in the model resolve to the first group or cue found, so later
                // duplicates are neither reused nor bound.
                Dictionary<Guid, CueGroup> existingGroups = model.ArrangementGroups.GroupBy(group => group.ID).ToDictionary(same => same.Key, same => same.First());
                Dictionary<Guid, SlideCue> existingCues = model.ArrangementGroups.SelectMany(group => group.Cues).GroupBy(cue => cue.ID).ToDictionary(same => same.Key, same => same.First());
                List<(CueGroup Group, IReadOnlyList<Guid> Cues)> placed = [];
                Dictionary<Guid, SlideCue> inserted = [];
                foreach (PlacementGroupSnapshot snapshot in snapshots)
                {
                    Guid groupKey = KeyOf(snapshot.Node);
                    if (!existingGroups.TryGetValue(groupKey, out CueGroup? group))
                    {
                        string name = snapshot.Kind.Value.Name.Value;
                        Pro.Entity.Color? color = snapshot.Kind.Value.Color.Value;
                        // A new group takes its name and color from the node's kind; a missing
                        // color becomes transparent.
                        group = new CueGroup(model, new GroupLabel(name, color?.ToColor() ?? System.Windows.Media.Colors.Transparent, null), lde, model.TransitionDescriptions);
                        group.SetIdentifierFromEntity(groupKey);
                    }
                    // Groups are bound entity-to-model, so the model group is initialized from the
                    // node.
                    _groupBinders.BindEntityToModel(group, snapshot.Node);
                    placed.Add((group, [.. snapshot.Cues.Select(KeyOf)]));
                    foreach (Guid cueKey in snapshot.Cues.Select(KeyOf))
                    {
                        Pro.Entity.ICue cueEntry = entity.Cues[cueKey];
                        if (!existingCues.TryGetValue(cueKey, out SlideCue? cue)) {
                            // A new model cue's shape follows its catalog entry: entries that
                            // HoldsSlideAction accepts get a cue without an action gateway, and
                            // the others get one wrapping a new custom slide. New cues are
                            // recorded in the plan so that Apply can place them.
                            cue = HoldsSlideAction(cueEntry)
                                ? new SlideCue(lde, actionGateway: null)
                                : new SlideCue(lde, new CustomSlide(lde, model.TransitionDescriptions), model.TransitionDescriptions);
                            inserted[cueKey] = cue;
                        } else if (_boundCues.TryGetValue(cueKey, out (Pro.Entity.ICue Entry, SlideCue Cue, IDisposable Binder) held) && held.Entry == cueEntry && held.Cue == cue) {
                            continue; // already bound to exactly this pair
                        }
                        // The model cue is initialized from the catalog entry, the reverse of what
                        // Write does.
                        BindCue(cueKey, cue, cueEntry, fromModel: false);
                    }
                }
                HashSet<Guid> placedGroups = placed.Select(placed => placed.Group.ID).ToHashSet();
                HashSet<Guid> placedCues = placed.SelectMany(placed => placed.Cues).ToHashSet();
                // Cues no longer placed in the tree lose their bindings; ToList is needed because
                // Unbind changes _boundCues during the loop.
                foreach (Guid key in _boundCues.Keys.Where(other => !placedCues.Contains(other)).ToList())
                {
                    Unbind(key);
                }
                // Group bindings are pruned to the placed groups in the same way.
                _groupBinders.Retain(placedGroups);
                return new CuePlan(placed, inserted, placedGroups, placedCues);
            }

            /// <summary>
            /// Applies <paramref name="plan"/> to the groups and cues of <paramref name="model"/>.
            /// </summary>
            public void Apply(CuePlan plan, PresentationBase model)
            {
                // This is captured before cues are removed, so it holds the unplaced groups that
                // still have cues; groups that are already empty are never removed here.
                List<CueGroup> removed = [.. model.ArrangementGroups.Where(group => group.Cues.Count > 0 && !plan.PlacedGroups.Contains(group.ID))];
                foreach (CueGroup group in model.ArrangementGroups) {
                    // ToList is needed because RemoveCue changes the collection being filtered.
                    foreach (SlideCue cue in group.Cues.Where(other => !plan.PlacedCues.Contains(other.ID)).ToList()) {
                        group.Cues.RemoveCue(cue);
                    }
                }
                // Cues are ordered within each group first, then the groups themselves.
                // A cue already in its place is never moved.
                foreach ((CueGroup group, IReadOnlyList<Guid> cues) in plan.Groups)
                {
                    // previous is the position of the last cue already in plan order, so each cue
                    // must land after it.
                    int previous = -1;
                    foreach (Guid key in cues)
                    {
                        int index = group.Cues.IndexOfKey(key, other => other.ID);
                        // Example: cues [B, A] with planned order [A, B]. A is at 1, so previous
                        // becomes 1. B is at 0, so it is moved to 1, giving [A, B] while previous
                        // stays 1.
                        if (index > previous) {
                            previous = index;
                        } else if (index >= 0) {
                            group.Cues.Move(index, previous);
                        } else if (plan.Inserted.TryGetValue(key, out SlideCue? cue) || TryTake(model, key, out cue)) {
                            group.Cues.InsertCue(++previous, cue);
                        }
                    }
                }
                // Groups are ordered with the same rule as cues, using last as the position of the
                // last group in order.
                int last = -1;
                foreach ((CueGroup group, _) in plan.Groups)
                {
                    int index = model.ArrangementGroups.IndexOfKey(group.ID, other => other.ID);
                    if (index > last) {
                        last = index;
                    } else if (index >= 0) {
                        model.ArrangementGroups.Move(index, last);
                    } else if (group.Cues.Count > 0) {
                        // A new group is added only if it received cues, so no empty group is
                        // introduced.
                        model.ArrangementGroups.InsertArrangementGroup(++last, group);
                    }
                }
                // A group captured earlier is removed only if it ended up empty; it may still hold
                // cues that were placed elsewhere but not taken from it.
                foreach (CueGroup group in removed.Where(group => group.Cues.Count == 0)) {
                    model.ArrangementGroups.RemoveArrangementGroup(group);
                    // Undo steps that refer to the removed group are discarded along with it.
                    model.UndoStack.RemoveStepsReferencing(group);
                }
            }

            /// <summary>
            /// Creates the root group node of <paramref name="group"/> and binds its model to it.
            /// </summary>
            private bool TryCreateGroup(IKeyedTree<Guid, Pro.Entity.IPresentation.Types.ICueGroupPlacementNode> tree, GroupWrite group)
            {
                Pro.Entity.IPresentation.Types.ICueGroupPlacementNode? node = group.Group is null
                    ? null
                    : tree.CreateRoot(group.Key, tree.Roots.IndexAfter(-1, group.Before!, KeyOf));
                if (node is null)
                {
                    lde.ErrorReporter.Error("Presentation group {0} could not be created in the placement tree.", [group.Key]);
                    return false;
                }
                // The node gets its group kind before binding, and the binding runs from the model
                // to the node.
                node.Kind.Set(lde.EntityFactory.Create<Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind.IGroup>());
                _groupBinders.BindModelToEntity(group.Group!, node);
                return true;
            }

            /// <summary>
            /// Determines whether <paramref name="write"/> can be stored in <paramref name="tree"/>.
            /// </summary>
            /// <remarks>
            /// A group change against a node that is not a root group, a cue change against a node
            /// that is not a cue, or an invalid existing tree is reported up front.
            /// </remarks>
            private bool CanStore(IKeyedTree<Guid, Pro.Entity.IPresentation.Types.ICueGroupPlacementNode> tree, CueListWrite write)
            {
                // An invalid existing tree rejects the whole write, whatever it contains.
                if (!TryValidatePlacementTreeStructure(tree, out string? error))
                {
                    lde.ErrorReporter.Error("Presentation placement changes were not stored because the existing tree is invalid: {0}", [error]);
                    return false;
                }
                // Removals are not checked; only writes that carry a model object must agree with
                // the node already under their key.
                foreach (GroupWrite group2 in write.Groups.Where(group => group.Group is not null))
                {
                    // An existing node keyed like a group must be a group kind and a root; a
                    // missing node passes because it will be created.
                    if (tree.TryGetValue(group2.Key, out Pro.Entity.IPresentation.Types.ICueGroupPlacementNode? node) && (node.Kind.Value is not Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind.IGroup || tree.ParentOf(group2.Key) is not null))
                    {
                        lde.ErrorReporter.Error("Presentation placement changes were not stored: node {0} conflicts with a group.", [group2.Key]);
                        return false;
                    }
                }
                foreach (CueWrite cue2 in write.Cues.Where(cue => cue.Cue is not null))
                {
                    // Cues are checked only for kind, since a cue node may sit under any group.
                    if (tree.TryGetValue(cue2.Key, out Pro.Entity.IPresentation.Types.ICueGroupPlacementNode? node) && node.Kind.Value is not Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind.ICue)
                    {
                        lde.ErrorReporter.Error("Presentation placement changes were not stored: node {0} conflicts with a cue.", [cue2.Key]);
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Binds <paramref name="cue"/> to its catalog entry, creating and adding the entry when
            /// the catalog does not hold it.
            /// </summary>
            private void BindCatalogEntry(Pro.Entity.IPresentation entity, SlideCue cue)
            {
                // An existing entry is reused and overwritten from the model cue, which keeps the
                // catalog key stable.
                if (entity.Cues.TryGetValue(cue.ID, out Pro.Entity.ICue? existing))
                {
                    BindCue(cue.ID, cue, existing, fromModel: true);
                    return;
                }
                Pro.Entity.ICue entry = lde.EntityFactory.Create<Pro.Entity.ICue>();
                // The new entry is initialized from the model before it is added, so it enters the
                // catalog already filled.
                BindCue(cue.ID, cue, entry, fromModel: true);
                entity.Cues.Add(cue.ID, entry);
            }

            /// <summary>
            /// Replaces any binding held for <paramref name="key"/> with one between
            /// <paramref name="cue"/> and <paramref name="entry"/>, initialized from the model when
            /// <paramref name="fromModel"/> is set and from the entry otherwise.
            /// </summary>
            private void BindCue(Guid key, SlideCue cue, Pro.Entity.ICue entry, bool fromModel)
            {
                // Unbinding first releases any previous binder for this key, so at most one binder
                // exists per cue key.
                Unbind(key);
                ObjectBinder<Pro.DO.Triggering.Cue, Pro.Entity.ICue> binder = Pro.DO.Triggering.Cue.CreateBinder(ldd, lde.EntityFactory, ldf, cue, entry, false);
                // The binder is registered as a disposable linked to the entry, and the handle for
                // that link is what Unbind later releases.
                _boundCues[key] = (entry, cue, entry.RegisterLinkedDisposable(binder));
                // The binding is stored before initialization, so if initialization throws, the
                // Unbind in the catch block can find and release it.
                try
                {
                    if (fromModel)
                    {
                        binder.InitializeRightFromLeft();
                    }
                    else
                    {
                        binder.InitializeLeftFromRight();
                    }
                }
                catch
                {
                    Unbind(key);
                    // The exception is rethrown after cleanup, so callers such as Write and Read
                    // see the failure while no partial binding remains.
                    throw;
                }
            }
        }
    }
}
