/*
 * Document entity holding the collection of group entities.
 */
using Pro.Entity.Collections;

namespace Pro.Entity;

public partial interface IProGroupsDocument : IEntity
{
    IComplexCollection<IGroup> Groups { get; }

}
