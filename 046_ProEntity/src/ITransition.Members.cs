/*
 * Transition entity with a duration, an optional favorite identifier and an effect entity.
 */
using System;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ITransition : IEntity
{
    IObservableProperty<double> Duration { get; }

    IObservableProperty<Guid?> FavoriteUuid { get; }

    IComplexObservableProperty<IEffect> Effect { get; }

}
