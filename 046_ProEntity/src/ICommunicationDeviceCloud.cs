/*
 * Cloud record of a communication device: its identifier, name, device type and behavior, each
 * exposed as an observable property.
 */
using System;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ICommunicationDeviceCloud : IEntity
{
    IObservableProperty<Guid> Id { get; }

    IObservableProperty<string> Name { get; }

    IObservableProperty<ICommunicationDevice.Types.DeviceType> DeviceType { get; }

    IObservableProperty<ICommunicationDevice.Types.Behavior> Behavior { get; }

}
