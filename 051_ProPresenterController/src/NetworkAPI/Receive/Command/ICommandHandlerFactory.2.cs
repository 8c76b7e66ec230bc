/*
 * Maps an incoming NetworkAPI protobuf to a command handler, or to null.
 */
namespace ProPresenter.Controller.NetworkAPI.Receive.Command;

public interface ICommandHandlerFactory
{
	CommandHandlerBase? Create(Pro.SerializationInterop.RVProtoData.NetworkAPI protoNetworkAPI);
}
