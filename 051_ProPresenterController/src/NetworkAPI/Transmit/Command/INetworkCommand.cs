/*
 * A command that produces its network API protobuf message on request.
 */
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command;

public interface INetworkCommand
{
    RVProtoData.NetworkAPI  GetCommandProto ();
}
