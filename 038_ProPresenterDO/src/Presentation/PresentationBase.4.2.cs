#region USING

using System;
using System.Collections.Generic;
using Pro.Common.Components;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;

#endregion USING

#nullable enable

namespace ProPresenter.DO.Presentation;

#nullable restore

public abstract partial class PresentationBase
	: NotifyPropertyChangedBase, IPresentation, ISizeableTarget
{

	#region CUT PASTE COLLECTION

	// ==================================================================
	// OPERATION PLANNING
	// ==================================================================
	// Undo/redo operations are turned into plans that are fully resolved before an element is touched:
	//	Cue plans	 — what belongs in the CueList and CueReferences dictionaries
	//	Arrangement plans	— what the arrangements contain afterward
	//	Touched changes	— an accumulation of all of the operational changes made so the apply phase only makes surgical patches instead of rebuilds
	// ==================================================================

	/// <summary>
	/// Everything an insert or restore needs to build.
	/// </summary>
	private sealed partial record CuePlan
	{
		/// <summary>
		/// Init-only: a built plan changes only through a with-expression.
		/// </summary>
		public IReadOnlyDictionary<Guid, SlideCue> Inserted
		{
			get => las;
			init => las = value;
		}

		public IReadOnlySet<Guid> PlacedGroups
		{
			get => lat;
			init => lat = value;
		}

		public IReadOnlySet<Guid> PlacedCues
		{
			get => lau;
			init => lau = value;
		}
	}

	/// <summary>
	/// An arrangement plan consists of a list of keys, a dictionary of the arrangements to be inserted by key, a list of keys that will be re-bound, and the selected arrangement.
	/// </summary>
	private sealed record ArrangementPlan(IReadOnlyList<Guid> Keys, IReadOnlyDictionary<Guid, Arrangement> Inserted, IReadOnlyList<Guid> Rebound, Guid? Selected);

	/// <summary>
	/// The touched class stores all references that need to be targeted when undoing/redoing operations:
	///	 	*	Selection represents a fact that the presentation's selection was affected.
	///		* 	Everything represents a fact that an operational undo/redo targeted all of the content contained within the presentation.
	/// </summary>
	private sealed class Touched
	{
		public bool Selection { get; set; }

		public bool Everything { get; set; }

		/// <summary>
		/// These are sets, so a key touched by several operations in one undo or redo is patched
		/// only once.
		/// </summary>
		public HashSet<Guid> Groups { get; } = [];

		public HashSet<Guid> Cues { get; } = [];

		public HashSet<Guid> Arrangements { get; } = [];

		/// <summary>
		/// Keyed by the target arrangement, so each arrangement collects its own group changes.
		/// </summary>
		public Dictionary<Guid, TouchedGroups> ArrangementGroups { get; } = [];
	}

	/// <summary>
	/// These are the changes collected for one target arrangement, and will be turned into a change plan. 
	/// </summary>
	private sealed class TouchedGroups
	{
		public HashSet<Guid> Removed { get; } = [];

		/// <summary>
		/// Unlike its sibling sets this holds groups rather than keys, so duplicates collapse only
		/// as far as CueGroup equality allows.
		/// </summary>
		public HashSet<CueGroup> Added { get; } = [];

		public HashSet<Guid> Moved { get; } = [];

		public Dictionary<Guid, int> Net { get; } = [];

		/// <summary>
		/// Replaces this one target arrangement's list with whatever the undo/redo operation restored, and discards everything else that had been collected for it.
		/// </summary>
		public bool IsReset { get; set; }
	}

	// Moving an existing group into a target arrangement is the case where you need removing the Group from the arrangement, changing its position and adding the Group to the arrangement.
	private sealed record GroupWrite(Guid Key, CueGroup Group, ArraySegment<Guid> Before, bool IsMoved);

	/// <summary>
	/// Before is an ArraySegment, a view over an array rather than a copy, so the array behind it
	/// must not change until the write is applied.
	/// </summary>
	private sealed record CueWrite(Guid Key, SlideCue Cue, Guid Group, ArraySegment<Guid> Before);

	// The groups and cues to be written, made of <see cref="GroupWrite"/> and <see cref="CueWrite"/> entries.
	private sealed record CueListWrite(IReadOnlyList<GroupWrite> Groups, IReadOnlyList<CueWrite> Cues, bool IsEverything);

	/// <summary>
	/// Before shares the ArraySegment rule of CueWrite: writing to the array it views changes this
	/// write as well.
	/// </summary>
	private sealed record ArrangementWrite(Guid Key, Arrangement Arrangement, ArraySegment<Guid> Before);
	#endregion CUT PASTE COLLECTION
}
