/*
 * Message joining the remote IMessage and local ILocalMessage halves, with one observable Uuid and
 * internal access to each half.
 */
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

public interface IMergedMessage : IMessage, ILocalMessage,
    IMergedEntity<ILocalMessage, IMessage>, IRebindableMergedEntity<IMessage, ILocalMessage>
{
    new IObservableProperty<Guid> Uuid { get; }
    internal IMessage Remote { get; }
    internal ILocalMessage Local { get; }
}
