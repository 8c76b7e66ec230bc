using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI.Receive.Command;

/// <summary>
/// Interface for creating command handlers from protocol buffer commands.
/// </summary>
public interface ICommandHandlerFactory
{
    /// <summary>
    /// Creates a command handler for the specified network action.
    /// </summary>
    /// <param name="protoNetworkAPI">The protobuf message containing the network action.</param>
    /// <returns>A command handler instance.</returns>
    CommandHandlerBase Create(RVProtoData.NetworkAPI protoNetworkAPI);
}
