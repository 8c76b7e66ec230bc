/*
 * A named, observable collection of group members, raising collection, property and enumerable
 * change notifications plus a general Updated event.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using Pro.Common.Collections;

namespace ProPresenter.DO.NetworkLink;

public interface IGroupDefinition
	: IEnumerable<GroupMember>, INotifyCollectionChanged, INotifyPropertyChanged,
	  INotifyEnumerableChanged<GroupMember>
{
	string Name { get; }
	event Action Updated;
}
