using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ProPresenter.DO.Props
{
	/// <summary>
	/// An interface for a collection of props stored in this application, excluding external props such as MIDI.
	/// </summary>
	public interface IPropSource
	{
		/// <summary>
		/// Every prop across all groups in a single sequence.
		/// </summary>
		IEnumerable<IPropCue> FlatCollection { get; }

		IEnumerable<IPropCue> ActiveCollection { get; set; }

		IEnumerable<IPropGroup> PropGroups { get; }

		event Action PropCollectionChanged;

		event PropertyChangedEventHandler PropPropertyChanged;

		/// <summary>
		/// Looks a prop up by id, name and parent, so a moved or renamed prop can still be matched.
		/// </summary>
		IPropCue FindProp(Guid id, string name, Guid parentCollectionID, string parentCollectionName);

		void RemoveProp(IPropCue prop);

		/// <summary>
		/// index receives the position of the new group.
		/// </summary>
		IPropGroup CreateGroup(string name, out int index);

		void RemoveGroup(IPropGroup propGroup);
	}
}
