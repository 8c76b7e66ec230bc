/*
 * Hot key entity whose only property is an observable key code.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface IHotKey : IEntity
{
    IObservableProperty<KeyCode> Code { get; }

}
