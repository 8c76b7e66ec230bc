/*
 * Library item entity whose only property is an observable URL.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ILibraryItem : IEntity
{
    IObservableProperty<Url> Url { get; }

}
