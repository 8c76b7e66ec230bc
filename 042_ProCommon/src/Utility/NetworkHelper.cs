using System.Net;
using System.Net.Sockets;

namespace Pro.Common.Utility;

public static class NetworkHelper
{
    /// <summary>An IPv6 address, or an IPv4 address written as four dotted numbers ("10.0.0.5", not "10.5").</summary>
    public static bool ValidateIpAddress(string text) =>
        IPAddress.TryParse(text, out IPAddress? address)
        && (address.AddressFamily == AddressFamily.InterNetworkV6 || text.Split('.').Length == 4);
}
