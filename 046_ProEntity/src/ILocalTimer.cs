/*
 * Local timer entity made of an identifier and one complex configuration property.
 */
using System;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ILocalTimer : IEntity
{
    IObservableProperty<Guid> Uuid { get; }

    IComplexObservableProperty<ITimer.Types.IConfiguration> Configuration { get; }

}
