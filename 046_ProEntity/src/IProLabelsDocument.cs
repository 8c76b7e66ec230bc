/*
 * Document entity holding the collection of action label entities.
 */
using Pro.Entity.Collections;

namespace Pro.Entity;

public partial interface IProLabelsDocument : IEntity
{
    IComplexCollection<IAction.Types.ILabel> Labels { get; }

}
