#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Entity.Collections;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ICueGroupPlacementNode = global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode;
using IPlacementKind = global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind;

namespace ProPresenter.DO.Presentation
{
	/// <summary>
	/// The placement tree of a stored presentation: group nodes at the root, each holding its cue
	/// nodes as children, read and checked before the cue list is synced either way.
	/// </summary>
	public abstract partial class PresentationBase
	{
		/// <summary>
		/// The groups in their stored order, each with its cues in their stored order.
		/// </summary>
		private sealed partial record CuePlan(
			IReadOnlyList<(CueGroup Group, IReadOnlyList<Guid> Cues)> Groups,
			IReadOnlyDictionary<Guid, SlideCue> Inserted,
			IReadOnlySet<Guid> PlacedGroups,
			IReadOnlySet<Guid> PlacedCues)
		{
			private readonly IReadOnlyDictionary<Guid, SlideCue> lbm = Inserted;
			private readonly IReadOnlySet<Guid> lbn = PlacedGroups;
			private readonly IReadOnlySet<Guid> lbo = PlacedCues;
		}

		/// <summary>
		/// One root group node of the placement tree, its group kind and its cue children.
		/// </summary>
		private sealed record PlacementGroupSnapshot(ICueGroupPlacementNode Node, IPlacementKind.IGroup Kind, IReadOnlyList<ICueGroupPlacementNode> Cues);

		/// <summary>
		/// Roots that are not groups, and children that are not cues or have no catalog entry, are
		/// left out.
		/// </summary>
		private static IReadOnlyList<PlacementGroupSnapshot> ReadPlacementTree(Pro.Entity.IPresentation entity)
		{
			IKeyedTree<Guid, ICueGroupPlacementNode> tree = entity.CueGroupPlacements;
			return tree.Roots
				.Where(root => root.Kind.Value is IPlacementKind.IGroup)
				.Select(root => new PlacementGroupSnapshot(
					root,
					(IPlacementKind.IGroup)root.Kind.Value,
					tree.ChildrenOf(root.Uuid.Value)
						.Where(child => child.Kind.Value is IPlacementKind.ICue && entity.Cues.ContainsKey(child.Uuid.Value))
						.ToList()))
				.ToList();
		}

		/// <summary>
		/// A stored tree is valid when every root is a group, every child of a root is a cue and
		/// no cue has children of its own.
		/// </summary>
		private static bool TryValidatePlacementTreeStructure(IKeyedTree<Guid, ICueGroupPlacementNode> tree, out string? error)
		{
			foreach (ICueGroupPlacementNode root in tree.Roots)
			{
				Guid rootKey = root.Uuid.Value;
				if (root.Kind.Value is not IPlacementKind.IGroup)
				{
					error = $"root node {rootKey} is not a group";
					return false;
				}
				foreach (ICueGroupPlacementNode child in tree.ChildrenOf(rootKey))
				{
					Guid childKey = child.Uuid.Value;
					if (child.Kind.Value is not IPlacementKind.ICue)
					{
						error = $"node {childKey} in group {rootKey} is not a cue";
						return false;
					}
					if (tree.ChildrenOf(childKey).Count > 0)
					{
						error = $"cue {childKey} holds other nodes";
						return false;
					}
				}
			}
			error = null;
			return true;
		}

		/// <summary>
		/// The model's groups can be stored as a placement tree when no group ID repeats, no cue
		/// ID repeats (within or across groups) and no cue shares an ID with a group.
		/// </summary>
		private static bool TryValidateModelPlacements(PresentationBase model, out string? error)
		{
			var groups = new HashSet<Guid>();
			foreach (CueGroup group in model.ArrangementGroups)
			{
				if (!groups.Add(group.ID))
				{
					error = $"group {group.ID} appears more than once";
					return false;
				}
			}
			var cues = new HashSet<Guid>();
			foreach (SlideCue cue in model.ArrangementGroups.SelectMany(group => group.Cues))
			{
				if (groups.Contains(cue.ID))
				{
					error = $"cue {cue.ID} has the ID of a group";
					return false;
				}
				if (!cues.Add(cue.ID))
				{
					error = $"cue {cue.ID} appears more than once";
					return false;
				}
			}
			error = null;
			return true;
		}
	}
}
