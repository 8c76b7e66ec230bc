/*
 * A network command that yields its NetworkAPI protobuf for sending.
 */
namespace ProPresenter.Controller.NetworkAPI.Transmit.Command;

public interface INetworkCommand
{
	Pro.SerializationInterop.RVProtoData.NetworkAPI GetCommandProto();
}
