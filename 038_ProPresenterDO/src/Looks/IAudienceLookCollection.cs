/*
 * Declares an ordered, observable list of AudienceLook items with cut-paste and drag-drop, raising
 * CollectionModified. One Add takes a name, defaulting to empty, and returns a look; the other
 * adds a given look.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components;

namespace ProPresenter.DO.Looks
{
	public interface IAudienceLookCollection : INotifyEnumerableChanged<AudienceLook>, ICutPasteCollection<AudienceLook>, IDragDropCollection<AudienceLook>, IReadOnlyList<AudienceLook>
	{
		event Action CollectionModified;

		AudienceLook Add(string name = "");
		void Add(AudienceLook audienceLook);
		void Insert(int index, AudienceLook audienceLook);
		void Remove(AudienceLook audienceLook);
	}
}
