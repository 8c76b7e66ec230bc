/*
 * Local message entity with an identifier and a collection of token value entities.
 */
using System;
using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ILocalMessage : IEntity
{
    IObservableProperty<Guid> Uuid { get; }

    IComplexCollection<IMessage.Types.ITokenValue> TokenValues { get; }

}
