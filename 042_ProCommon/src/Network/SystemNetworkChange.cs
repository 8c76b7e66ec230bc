/*
 * Passes subscriptions straight through to the static NetworkChange events. Handlers therefore
 * attach process-wide and stay attached until removed through this class.
 */
using System.Net.NetworkInformation;

namespace Pro.Common.Network;

/// <summary>Hands on the system's <see cref="NetworkChange"/> events.</summary>
public sealed class SystemNetworkChange : INetworkChange
{
    public event NetworkAddressChangedEventHandler NetworkAddressChanged
    {
        // The static event holds the handler, and with it the handler's target object.
        add => NetworkChange.NetworkAddressChanged += value;
        remove => NetworkChange.NetworkAddressChanged -= value;
    }

    public event NetworkAvailabilityChangedEventHandler NetworkAvailabilityChanged
    {
        add => NetworkChange.NetworkAvailabilityChanged += value;
        remove => NetworkChange.NetworkAvailabilityChanged -= value;
    }
}
