/*
 * Converts connection status values both ways between the domain enum and the protobuf
 * member-status enum. Connected and Disconnected map to their counterparts, and any other value
 * falls back to Unknown in either direction.
 */
using ProtoMemberStatus = Pro.SerializationInterop.RVProtoData.ProLink.Types.MemberStatus.Types.ConnectionStatus;

namespace ProPresenter.DO.NetworkLink;

public static class ConnectionStatusExtensions
{
    public static ConnectionStatus ToConnectionStatus(this ProtoMemberStatus protoConnectionStatus)
    {
        return protoConnectionStatus switch
        {
            ProtoMemberStatus.Connected => ConnectionStatus.Connected,
            ProtoMemberStatus.Disconnected => ConnectionStatus.Disconnected,
            _ => ConnectionStatus.Unknown,
        };
    }

    public static ProtoMemberStatus ToProtoConnectionStatus(this ConnectionStatus connectionStatus)
    {
        // Unknown on the domain side reaches the proto Unknown through the default arm.
        return connectionStatus switch
        {
            ConnectionStatus.Connected => ProtoMemberStatus.Connected,
            ConnectionStatus.Disconnected => ProtoMemberStatus.Disconnected,
            _ => ProtoMemberStatus.Unknown,
        };
    }
}
