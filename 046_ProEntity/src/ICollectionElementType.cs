/*
 * Describes a collection element by an optional parameter identifier and a name, and can nest
 * through a parent of the same type.
 */
using System;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ICollectionElementType : IEntity
{
    IObservableProperty<Guid?> ParameterUuid { get; }

    IObservableProperty<string> ParameterName { get; }

    IComplexObservableProperty<ICollectionElementType> ParentCollection { get; }

}
