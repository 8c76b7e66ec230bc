/*
 * Defines an ordered list of AudienceLook that reports changes and joins cut-paste and drag-drop,
 * with methods to add, insert and remove looks.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using System;
using System.Collections.Generic;

namespace ProPresenter.DO.Looks;
public interface IAudienceLookCollection : INotifyEnumerableChanged<AudienceLook>, IReadOnlyList<AudienceLook>, ICutPasteCollection<AudienceLook>, IDragDropCollection<AudienceLook>
{
	event Action CollectionModified;
	/// <summary>
	/// With no argument the name is an empty string, and the new look is returned.
	/// </summary>
	AudienceLook Add(string name = "");
	void Add(AudienceLook audienceLook);
	void Insert(int index, AudienceLook audienceLook);
	void Remove(AudienceLook audienceLook);
}
