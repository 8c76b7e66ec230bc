/*
 * Document entity holding the collection of message entities.
 */
using Pro.Entity.Collections;

namespace Pro.Entity;

public partial interface IMessageDocument : IEntity
{
    IComplexCollection<IMessage> Messages { get; }

}
