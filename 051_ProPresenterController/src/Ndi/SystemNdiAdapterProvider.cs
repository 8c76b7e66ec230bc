using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace ProPresenter.Controller.Ndi;

/// <summary>Reads active IPv4 adapters from the operating system.</summary>
public sealed class SystemNdiAdapterProvider : INdiAdapterProvider
{
    /// <inheritdoc />
    public IReadOnlyList<NdiAdapter> GetActiveAdapters()
    {
        var adapters = new List<NdiAdapter>();
        foreach (NetworkInterface networkInterface in GetInterfaces())
        {
            // Adapters that are down or loopback are never offered.
            if (networkInterface.OperationalStatus != OperationalStatus.Up ||
                networkInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback)
            {
                continue;
            }

            // Only the first IPv4 address is kept. Adapters with no IPv4 address are left out.
            string? ipv4Address = GetFirstIPv4Address(networkInterface);
            if (ipv4Address != null)
            {
                adapters.Add(new NdiAdapter(networkInterface.Id, networkInterface.Name, ipv4Address));
            }
        }

        // Sorted by display name, ignoring case in the current culture. IDs play no part in the
        // order.
        return adapters.OrderBy(adapter => adapter.Name, StringComparer.CurrentCultureIgnoreCase).ToList();
    }

    /// <summary>Returns the first IPv4 unicast address for an adapter.</summary>
    /// <param name="networkInterface">The adapter to inspect.</param>
    /// <returns>The adapter's IPv4 address, or <see langword="null"/> when none is present.</returns>
    private static string? GetFirstIPv4Address(NetworkInterface networkInterface)
    {
        try
        {
            return networkInterface.GetIPProperties().UnicastAddresses
                .Select(unicast => unicast.Address)
                .FirstOrDefault(address => address.AddressFamily == AddressFamily.InterNetwork)
                ?.ToString();
        }
        catch (Exception ex) when (ex is NetworkInformationException or PlatformNotSupportedException)
        {
            // An adapter whose properties cannot be read is left out rather than failing the whole
            // list.
            return null;
        }
    }

    /// <inheritdoc />
    public string? GetAdapterName(string adapterId) =>
        GetInterfaces()
            .FirstOrDefault(networkInterface => string.Equals(
                networkInterface.Id,
                adapterId,
                StringComparison.OrdinalIgnoreCase))
            ?.Name;

    /// <summary>Gets the operating system's interface list without requiring a network-change notification.</summary>
    /// <returns>The installed network interfaces.</returns>
    private static NetworkInterface[] GetInterfaces()
    {
        try
        {
            return NetworkInterface.GetAllNetworkInterfaces();
        }
        catch (NetworkInformationException)
        {
            // A failed enumeration yields no adapters. A configured restriction then resolves as
            // AdapterUnavailable.
            return Array.Empty<NetworkInterface>();
        }
    }
}
