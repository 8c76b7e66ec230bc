/*
 * A named group of GroupMember items with change notifications and an Updated event.
 */
using System;

using Pro.Common.Collections;

namespace ProPresenter.DO.NetworkLink;

public interface IGroupDefinition : INotifyEnumerableChanged<GroupMember> {

	string Name { get; }

	event Action Updated;
}
