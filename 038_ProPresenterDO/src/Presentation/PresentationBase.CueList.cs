/*
 * Synchronizes a presentation's cue groups and cues between the model's ArrangementGroups and the
 * entity's cue catalog and group placement tree. In that tree, groups are root nodes and cues are
 * their children. Write pushes a batch of model changes into the entity: it validates first, then
 * moves or creates groups and cues, deletes removed keys and prunes roots left empty. Read binds
 * entity records to existing or new model objects and returns a CuePlan without changing the
 * model's lists; Apply then reorders, inserts and removes model groups and cues to match it.
 * _boundCues keeps at most one binder per cue key, managed through BindCue and Unbind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Slide.Custom;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.DO.Label;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;

namespace ProPresenter.DO.Presentation
{
	public abstract partial class PresentationBase
	{
		private sealed partial class CueList : IDisposable
		{
			/// <summary>
			/// Returns false when the write cannot be stored. Validation failures are caught by
			/// CanStore before anything is mutated, but a later failed group or cue creation
			/// returns with this call's earlier tree changes still in place.
			/// </summary>
			public bool Write(Pro.Entity.IPresentation entity, CueListWrite write)
			{
				// A partial write with no group or cue entries has nothing to do and counts as
				// success.
				if(!write.IsEverything && write.Groups.Count == 0 && write.Cues.Count == 0)
					return true;

				IKeyedTree<Guid, Pro.Entity.IPresentation.Types.ICueGroupPlacementNode> tree = entity.CueGroupPlacements;
				if(!CanStore(tree, write))
					return false;

				// A cue entry with a null Cue means delete that key; a group entry with a null
				// Group only makes that group a candidate for pruning at the end.
				List<Guid> removals = write.Cues.Where(delegate(CueWrite cue) { return cue.Cue == null; }).Select(delegate(CueWrite cue) { return cue.Key; }).ToList();
				HashSet<Guid> parentsToRemove = write.Groups.Where(delegate(GroupWrite group) { return group.Group == null; }).Select(delegate(GroupWrite group) { return group.Key; }).ToHashSet();
				// For a full write, every tree or catalog key the write does not mention is
				// deleted, and every root group it does not mention becomes a pruning candidate.
				if(write.IsEverything)
				{
					HashSet<Guid> groupKeys = write.Groups.Select(delegate(GroupWrite group) { return group.Key; }).ToHashSet();
					HashSet<Guid> cueKeys = write.Cues.Select(delegate(CueWrite cue) { return cue.Key; }).ToHashSet();
					removals.AddRange(tree.Keys.Concat(entity.Cues.Keys).Distinct().Where(delegate(Guid key) { return !groupKeys.Contains(key) && !cueKeys.Contains(key); }));
					parentsToRemove.UnionWith(tree.Roots.Select(KeyOf).Where(delegate(Guid key) { return !groupKeys.Contains(key); }));
				}

				// Only groups with a model object are indexed; ToDictionary throws if two such
				// entries share a key.
				Dictionary<Guid, GroupWrite> groups = write.Groups.Where(delegate(GroupWrite group) { return group.Group != null; }).ToDictionary(delegate(GroupWrite group) { return group.Key; });
				foreach(GroupWrite group in groups.Values.Where(delegate(GroupWrite group) { return group.IsMoved; }))
				{
					IReadOnlyList<Pro.Entity.IPresentation.Types.ICueGroupPlacementNode> roots = tree.Roots;
					int current = KeyedPlacement.IndexOfKey(roots, group.Key, delegate(Pro.Entity.IPresentation.Types.ICueGroupPlacementNode node) { return KeyOf(node); });
					// A moved group that is not in the tree yet is skipped here and created later,
					// when a cue that needs it is placed.
					if(current < 0 || group.Group == null)
						continue;

					int destination = KeyedPlacement.IndexAfter(roots, current, group.Before, delegate(Pro.Entity.IPresentation.Types.ICueGroupPlacementNode node) { return KeyOf(node); });
					if(current != destination)
						tree.MoveToRoot(group.Key, destination);

					// A full write rebinds every moved group; otherwise only moved groups without
					// a binding get bound.
					if(write.IsEverything || !_groupBinders.IsBound(group.Group))
						_groupBinders.BindModelToEntity(group.Group, tree[group.Key]);
				}

				foreach(CueWrite cue in write.Cues)
				{
					if(cue.Cue == null)
						continue;
					// A cue already bound but absent from the tree is left untouched.
					if(!tree.ContainsKey(cue.Key) && _boundCues.ContainsKey(cue.Key))
						continue;
					// The cue's group must have a non-null entry in this write, or the groups
					// indexer throws.
					if(!tree.ContainsKey(cue.Group) && !TryCreateGroup(tree, groups[cue.Group]))
						return false;
					// The catalog entry is rebound when no binding exists or the binding holds a
					// different SlideCue object.
					if(!_boundCues.TryGetValue(cue.Key, out (ICue Entity, SlideCue Cue, IDisposable Binding) bound) || !ReferenceEquals(bound.Cue, cue.Cue))
						BindCatalogEntry(entity, cue.Cue);

					IReadOnlyList<Pro.Entity.IPresentation.Types.ICueGroupPlacementNode> children = tree.ChildrenOf(cue.Group);
					int current = KeyedPlacement.IndexOfKey(children, cue.Key, delegate(Pro.Entity.IPresentation.Types.ICueGroupPlacementNode node) { return KeyOf(node); });
					// current is -1 for a cue not yet under this group, and IndexAfter then works
					// out the insert position from Before.
					int destination = KeyedPlacement.IndexAfter(children, current, cue.Before, delegate(Pro.Entity.IPresentation.Types.ICueGroupPlacementNode node) { return KeyOf(node); });
					if(!tree.ContainsKey(cue.Key))
					{
						Pro.Entity.IPresentation.Types.ICueGroupPlacementNode? created = tree.Create(cue.Key, cue.Group, destination);
						if(created == null)
						{
							_factoryProvider.ErrorReporter.Error("Presentation cue {0} could not be created in the placement tree.", cue.Key);
							return false;
						}
						created.Kind.Set(_factoryProvider.EntityFactory.Create<Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind.ICue>());
					}
					else if(current != destination)
					{
						// The old parent is recorded so it can be pruned if the move leaves it
						// empty.
						Pro.Entity.IPresentation.Types.ICueGroupPlacementNode? previousParent = tree.ParentOf(cue.Key);
						if(previousParent != null)
							parentsToRemove.Add(KeyOf(previousParent));
						tree.MoveTo(cue.Key, cue.Group, destination);
					}
				}

				// For each removed key, its parent becomes a pruning candidate, and the key leaves
				// the tree, the catalog and the binding table.
				foreach(Guid removal in removals)
				{
					Pro.Entity.IPresentation.Types.ICueGroupPlacementNode? parent = tree.ParentOf(removal);
					if(parent != null)
						parentsToRemove.Add(KeyOf(parent));
					tree.Delete(removal);
					entity.Cues.Remove(removal);
					Unbind(removal);
				}

				// A candidate is deleted only while it still exists, is a root and has no
				// children, so a deleted group that still holds cues stays in the tree.
				foreach(Guid parent in parentsToRemove)
				{
					if(tree.ContainsKey(parent) && tree.ParentOf(parent) == null && tree.ChildrenOf(parent).Count == 0)
						tree.Delete(parent);
				}

				return true;
			}

			/// <summary>
			/// Binds cues whose binding is missing or stale, then returns the plan; the model's
			/// group and cue lists stay unchanged until Apply is called with the result.
			/// </summary>
			public CuePlan Read(Pro.Entity.IPresentation entity, PresentationBase model)
			{
				IReadOnlyList<PlacementGroupSnapshot> groups = ReadPlacementTree(entity);
				// Duplicate IDs in the model collapse to the first group or cue found.
				Dictionary<Guid, CueGroup> existingGroups = model.ArrangementGroups.GroupBy(delegate(CueGroup group) { return group.ID; }).ToDictionary(delegate(IGrouping<Guid, CueGroup> same) { return same.Key; }, delegate(IGrouping<Guid, CueGroup> same) { return same.First(); });
				Dictionary<Guid, SlideCue> existingCues = model.ArrangementGroups.SelectMany(delegate(CueGroup group) { return group.Cues; }).GroupBy(delegate(SlideCue cue) { return cue.ID; }).ToDictionary(delegate(IGrouping<Guid, SlideCue> same) { return same.Key; }, delegate(IGrouping<Guid, SlideCue> same) { return same.First(); });
				List<(CueGroup Group, IReadOnlyList<Guid> Placement)> plannedGroups = new List<(CueGroup Group, IReadOnlyList<Guid> Placement)>();
				Dictionary<Guid, SlideCue> insertedCues = new Dictionary<Guid, SlideCue>();
				foreach(PlacementGroupSnapshot groupSnapshot in groups)
				{
					Guid groupKey = KeyOf(groupSnapshot.Node);
					// A group with no model object gets a new CueGroup. Its label comes from the
					// entity name and color, with Transparent when the color is null, and it takes
					// the entity's key as its ID.
					if(!existingGroups.TryGetValue(groupKey, out CueGroup? model_))
					{
						Color groupColor = groupSnapshot.Kind.Value.Color.Value;
						GroupLabel label = new GroupLabel(groupSnapshot.Kind.Value.Name.Value, groupColor == null ? System.Windows.Media.Colors.Transparent : groupColor.ToColor());
						model_ = new CueGroup(model, label, _factoryProvider, model.TransitionDescriptions);
						model_.SetIdentifierFromEntity(groupKey);
					}
					_groupBinders.BindEntityToModel(model_, groupSnapshot.Node);
					plannedGroups.Add((model_, [.. groupSnapshot.Cues.Select(delegate(Pro.Entity.IPresentation.Types.ICueGroupPlacementNode node) { return KeyOf(node); })]));
					foreach(Guid cueKey in groupSnapshot.Cues.Select(delegate(Pro.Entity.IPresentation.Types.ICueGroupPlacementNode node) { return KeyOf(node); }))
					{
						ICue cueEntry = entity.Cues[cueKey];
						if(!existingCues.TryGetValue(cueKey, out SlideCue? model__))
						{
							// A new cue whose entry holds a slide action is built with no action
							// gateway; any other new cue gets a fresh CustomSlide.
							model__ = HoldsSlideAction(cueEntry)
								? new SlideCue(_factoryProvider, (IActionGateway?)null)
								: new SlideCue(_factoryProvider, new CustomSlide(_factoryProvider, model.TransitionDescriptions, null), model.TransitionDescriptions);
							insertedCues[cueKey] = model__;
						}
						else if(_boundCues.TryGetValue(cueKey, out (ICue Entity, SlideCue Cue, IDisposable Binding) bound) && ReferenceEquals(bound.Entity, cueEntry) && ReferenceEquals(bound.Cue, model__))
							continue;
						BindCue(cueKey, model__, cueEntry, false);
					}
				}

				HashSet<Guid> placedGroups = plannedGroups.Select(delegate((CueGroup Group, IReadOnlyList<Guid> Placement) placed) { return placed.Group.ID; }).ToHashSet();
				HashSet<Guid> placedCues = plannedGroups.SelectMany(delegate((CueGroup Group, IReadOnlyList<Guid> Placement) placed) { return placed.Placement; }).ToHashSet();
				// Any bound cue that no longer appears in the placement tree is unbound, and group
				// bindings are trimmed to the placed groups.
				foreach(Guid other in _boundCues.Keys.Where(delegate(Guid other) { return !placedCues.Contains(other); }).ToList())
					Unbind(other);
				_groupBinders.Retain(placedGroups);
				return new CuePlan(plannedGroups, insertedCues, placedGroups, placedCues);
			}

			public void Apply(CuePlan plan, PresentationBase model)
			{
				// Groups that have cues now but are not in the plan are remembered; any of them
				// left empty after cue removal is deleted below.
				List<CueGroup> priorEmptyGroups = model.ArrangementGroups.Where(delegate(CueGroup group) { return group.Cues.Count > 0 && !plan.PlacedGroups.Contains(group.ID); }).ToList();
				// Every cue the plan does not place is taken out of its group first, so the
				// ordering pass only sees planned keys.
				foreach(CueGroup group in model.ArrangementGroups)
				foreach(SlideCue cue in group.Cues.Where(delegate(SlideCue other) { return !plan.PlacedCues.Contains(other.ID); }).ToList())
					group.Cues.RemoveCue(cue);

				foreach((CueGroup group, IReadOnlyList<Guid> keys) in plan.Groups)
				{
					// last marks the end of the correctly ordered prefix. For cues [A,B,C] and
					// keys [B,A,C]: B at 1 sets last to 1, A at 0 is moved to 1, and C at 2 sets
					// last to 2, giving [B,A,C].
					int last = -1;
					foreach(Guid key in keys)
					{
						int currentIndex = KeyedPlacement.IndexOfKey(group.Cues, key, delegate(SlideCue other) { return other.ID; });
						if(currentIndex > last)
							last = currentIndex;
						else if(currentIndex >= 0)
							group.Cues.Move(currentIndex, last);
						else if(plan.Inserted.TryGetValue(key, out SlideCue cue) || TryTake(model, key, out cue))
							group.Cues.InsertCue(++last, cue);
					}
				}
				// Groups are ordered with the same prefix walk, but a planned group not yet in the
				// model is added only if it ended up with cues.
				int lastGroup = -1;
				foreach((CueGroup group, IReadOnlyList<Guid> keys) in plan.Groups)
				{
					int currentGroup = KeyedPlacement.IndexOfKey(model.ArrangementGroups, group.ID, delegate(CueGroup other) { return other.ID; });
					if(currentGroup > lastGroup)
						lastGroup = currentGroup;
					else if(currentGroup >= 0)
						model.ArrangementGroups.Move(currentGroup, lastGroup);
					else if(group.Cues.Count > 0)
						model.ArrangementGroups.InsertArrangementGroup(++lastGroup, group);
				}
				foreach(CueGroup group in priorEmptyGroups.Where(delegate(CueGroup group) { return group.Cues.Count == 0; }))
				{
					model.ArrangementGroups.RemoveArrangementGroup(group);
					// Undo steps that reference a removed group are dropped together with it.
					model.UndoStack.RemoveStepsReferencing(group);
				}
			}

			/// <summary>
			/// Creates the group as a root at the position its Before key implies and binds it
			/// model-to-entity. A null Group, or a null result from the tree, is reported and
			/// returns false.
			/// </summary>
			private bool TryCreateGroup(IKeyedTree<Guid, Pro.Entity.IPresentation.Types.ICueGroupPlacementNode> tree, GroupWrite group)
			{
				Pro.Entity.IPresentation.Types.ICueGroupPlacementNode? created = group.Group != null
					? tree.CreateRoot(group.Key, KeyedPlacement.IndexAfter(tree.Roots, -1, group.Before, delegate(Pro.Entity.IPresentation.Types.ICueGroupPlacementNode node) { return KeyOf(node); }))
					: null;
				if(created == null)
				{
					_factoryProvider.ErrorReporter.Error("Presentation group {0} could not be created in the placement tree.", group.Key);
					return false;
				}
				created.Kind.Set(_factoryProvider.EntityFactory.Create<Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind.IGroup>());
				_groupBinders.BindModelToEntity(group.Group, created);
				return true;
			}

			/// <summary>
			/// Rejects the write without mutating anything if the tree is malformed, if a group key
			/// is already used by a non-group node or a non-root node, or if a cue key is already
			/// used by a non-cue node.
			/// </summary>
			private bool CanStore(IKeyedTree<Guid, Pro.Entity.IPresentation.Types.ICueGroupPlacementNode> tree, CueListWrite write)
			{
				if(!TryValidatePlacementTreeStructure(tree, out string? treeError))
				{
					_factoryProvider.ErrorReporter.Error("Presentation placement changes were not stored because the existing tree is invalid: {0}", treeError);
					return false;
				}

				foreach(GroupWrite group in write.Groups.Where(delegate(GroupWrite group) { return group.Group != null; }))
				{
					if(tree.TryGetValue(group.Key, out Pro.Entity.IPresentation.Types.ICueGroupPlacementNode node) && (!(node.Kind.Value is Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind.IGroup) || tree.ParentOf(group.Key) != null))
					{
						_factoryProvider.ErrorReporter.Error("Presentation placement changes were not stored: node {0} conflicts with a group.", group.Key);
						return false;
					}
				}
				foreach(CueWrite cue in write.Cues.Where(delegate(CueWrite cue) { return cue.Cue != null; }))
				{
					if(tree.TryGetValue(cue.Key, out Pro.Entity.IPresentation.Types.ICueGroupPlacementNode node) && !(node.Kind.Value is Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind.ICue))
					{
						_factoryProvider.ErrorReporter.Error("Presentation placement changes were not stored: node {0} conflicts with a cue.", cue.Key);
						return false;
					}
				}
				return true;
			}

			/// <summary>
			/// Reuses the catalog entry under the cue's ID when one exists; otherwise a new entry
			/// is created, filled from the model, and only then added to the catalog.
			/// </summary>
			private void BindCatalogEntry(Pro.Entity.IPresentation entity, SlideCue cue)
			{
				if(entity.Cues.TryGetValue(cue.ID, out ICue? entry))
				{
					BindCue(cue.ID, cue, entry, true);
					return;
				}

				entry = _factoryProvider.EntityFactory.Create<ICue>();
				BindCue(cue.ID, cue, entry, true);
				entity.Cues.Add(cue.ID, entry);
			}

			/// <summary>
			/// fromModel true copies the model cue into the entry; false copies the entry into the
			/// model cue.
			/// </summary>
			private void BindCue(Guid key, SlideCue cue, ICue entry, bool fromModel)
			{
				// Dropping any earlier binding first keeps one binder per key.
				Unbind(key);
				var binder = Cue.CreateBinder(_scheduler, _factoryProvider.EntityFactory, _actionBinderFactory, cue, entry, false);
				// The binder is registered as a linked disposable of the entry and stored before
				// initialization, so Unbind can reach it.
				_boundCues[key] = (entry, cue, entry.RegisterLinkedDisposable((IDisposable)binder));
				try
				{
					if(fromModel)
						binder.InitializeRightFromLeft();
					else
						binder.InitializeLeftFromRight();
				}
				catch
				{
					// A failed initialization leaves no half-set-up binding behind; the exception
					// still reaches the caller.
					Unbind(key);
					throw;
				}
			}
		}
	}
}
