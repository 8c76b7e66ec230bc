/*
 * Declares private helper types nested in PresentationBase that carry plans, change tracking and
 * pending writes between its members. CuePlan and ArrangementPlan hold keyed cues, groups and
 * arrangements. Touched and TouchedGroups collect mutable flags and Guid sets, with one
 * TouchedGroups per arrangement Guid. The write records each pair a key and its object with an
 * ArraySegment of Guids.
 */
using System;
using System.Collections.Generic;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using Pro.Common.Components;

namespace ProPresenter.DO.Presentation;

public abstract partial class PresentationBase : NotifyPropertyChangedBase, IPresentation
{
	private sealed partial record CuePlan
	{
		/// <summary>
		/// These properties are init-only, so they can be set only in an object initializer or a
		/// with expression. Each one reads and writes its backing field directly.
		/// </summary>
		public IReadOnlyDictionary<Guid, SlideCue> Inserted
		{
			get => lbm;
			init => lbm = value;
		}

		public IReadOnlySet<Guid> PlacedGroups
		{
			get => lbn;
			init => lbn = value;
		}

		public IReadOnlySet<Guid> PlacedCues
		{
			get => lbo;
			init => lbo = value;
		}

		/// <summary>
		/// Lets a CuePlan be split into four variables in one deconstructing assignment or
		/// positional pattern. Callers must follow the out order: Groups, Inserted, PlacedGroups,
		/// PlacedCues.
		/// </summary>
		public void Deconstruct(
			out IReadOnlyList<(CueGroup, IReadOnlyList<Guid>)> Groups,
			out IReadOnlyDictionary<Guid, SlideCue> Inserted,
			out IReadOnlySet<Guid> PlacedGroups,
			out IReadOnlySet<Guid> PlacedCues)
		{
			Groups = this.Groups;
			Inserted = this.Inserted;
			PlacedGroups = this.PlacedGroups;
			PlacedCues = this.PlacedCues;
		}
	}

	private sealed record ArrangementPlan(
		IReadOnlyList<Guid> Keys,
		IReadOnlyDictionary<Guid, Arrangement> Inserted,
		IReadOnlyList<Guid> Rebound,
		Guid? Selected);

	private sealed class Touched
	{
		public bool Selection { get; set; }

		public bool Everything { get; set; }

		public HashSet<Guid> Groups { get; } = new HashSet<Guid>();

		public HashSet<Guid> Cues { get; } = new HashSet<Guid>();

		public HashSet<Guid> Arrangements { get; } = new HashSet<Guid>();

		public Dictionary<Guid, TouchedGroups> ArrangementGroups { get; } = new Dictionary<Guid, TouchedGroups>();
	}

	private sealed class TouchedGroups
	{
		public bool IsReset { get; set; }

		public HashSet<Guid> Removed { get; } = new HashSet<Guid>();

		public HashSet<CueGroup> Added { get; } = new HashSet<CueGroup>();

		public HashSet<Guid> Moved { get; } = new HashSet<Guid>();

		public Dictionary<Guid, int> Net { get; } = new Dictionary<Guid, int>();
	}

	private sealed record GroupWrite(Guid Key, CueGroup Group, ArraySegment<Guid> Before, bool IsMoved);

	private sealed record CueWrite(Guid Key, SlideCue Cue, Guid Group, ArraySegment<Guid> Before);

	private sealed record CueListWrite(IReadOnlyList<GroupWrite> Groups, IReadOnlyList<CueWrite> Cues, bool IsEverything);

	private sealed record ArrangementWrite(Guid Key, Arrangement Arrangement, ArraySegment<Guid> Before);
}
