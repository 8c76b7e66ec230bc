/*
 * Document entity holding the collection of local message entities.
 */
using Pro.Entity.Collections;

namespace Pro.Entity;

public partial interface IMessageLocalDocument : IEntity
{
    IComplexCollection<ILocalMessage> Messages { get; }

}
