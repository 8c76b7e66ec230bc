using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// Merges a shared communication device (name, type, behaviour) and its device-local half
/// (hardware, connection). Id is restated because both bases declare it.
/// </summary>
public interface IMergedCommunicationDevice : ICommunicationDeviceCloud, ICommunicationDeviceLocal,
    IMergedEntity<ICommunicationDeviceLocal, ICommunicationDeviceCloud>, IRebindableMergedEntity<ICommunicationDeviceCloud, ICommunicationDeviceLocal>
{
    new IObservableProperty<Guid> Id { get; }
}
