/*
 * Builds an ILinkRequest from an incoming ProLink handler protobuf message.
 */
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI;

public interface ILinkRequestFactory
{
	ILinkRequest Create(ProLink.Types.HandlerIn protoHandlerIn);
}
