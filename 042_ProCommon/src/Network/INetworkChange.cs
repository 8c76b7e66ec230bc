using System.Net.NetworkInformation;

namespace Pro.Common.Network;

/// <summary>The machine's network changes, injectable in place of the static <see cref="NetworkChange"/>.</summary>
public interface INetworkChange
{
    event NetworkAddressChangedEventHandler NetworkAddressChanged;

    event NetworkAvailabilityChangedEventHandler NetworkAvailabilityChanged;
}
