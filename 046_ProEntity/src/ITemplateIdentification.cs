/*
 * Identifies a template by an optional identifier and a name, and one of its slides by identifier,
 * name and unsigned index.
 */
using System;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ITemplateIdentification : IEntity
{
    IObservableProperty<Guid?> Uuid { get; }

    IObservableProperty<string> Name { get; }

    IObservableProperty<Guid> SlideUuid { get; }

    IObservableProperty<string> SlideName { get; }

    IObservableProperty<UInt32> SlideIndex { get; }

}
