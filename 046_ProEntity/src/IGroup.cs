/*
 * Group entity with an identifier, name and color, an optional hot key entity and a nullable
 * application group identifier.
 */
using System;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface IGroup : IEntity
{
    IObservableProperty<Guid> Uuid { get; }

    IObservableProperty<string> Name { get; }

    IObservableProperty<Color> Color { get; }

    IComplexObservableProperty<IHotKey> HotKey { get; }

    IObservableProperty<Guid?> ApplicationGroupIdentifier { get; }

}
