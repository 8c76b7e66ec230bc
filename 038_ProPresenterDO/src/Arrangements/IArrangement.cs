/*
 * Describes an arrangement as an ordered, observable, read-only collection of CueGroup items with
 * a Guid ID, a settable name and an IsMaster flag. ArrangedCues exposes the ArrangedCue objects as
 * an immutable observable collection. Group edits go through the add, insert, move, remove and
 * clear methods, and the whole arrangement converts to and from the TArrangement message.
 */
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TArrangement = Pro.SerializationInterop.RVProtoData.Presentation.Types.Arrangement;

namespace ProPresenter.DO.Arrangements
{
	public interface IArrangement :
		INotifyEnumerableChanged<CueGroup>,
		INotifyPropertyChanged,
		IReadOnlyCollection<CueGroup>
	{
		Guid ID { get; }
		string Name { get; set; }
		bool IsMaster { get; }

		IImmutableObservableCollection<ArrangedCue> ArrangedCues { get; }
		UndoStack UndoStack { get; set; }

		/// <summary>
		/// Takes a whole sequence of groups and one target index.
		/// </summary>
		void MoveArrangementGroups(IEnumerable<CueGroup> groups, int index);
		void AddArrangementGroup(CueGroup group);
		void InsertArrangementGroup(int index, CueGroup group);
		bool RemoveArrangementGroup(CueGroup group);
		void Clear();

		TArrangement Serialize();
		void Deserialize(TArrangement protoArrangement);
		bool RemoveArrangementGroups(IEnumerable<CueGroup> group);
	}
}
