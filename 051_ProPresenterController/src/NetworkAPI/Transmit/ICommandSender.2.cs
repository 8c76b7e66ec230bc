/*
 * Sends NetworkAPI commands, ProLink client actions, configuration and reconnect requests, and
 * registers a callback that may answer ProLink handler input.
 */
using Pro.SerializationInterop.RVProtoData;
using System;

namespace ProPresenter.Controller.NetworkAPI.Transmit;

public interface ICommandSender
{
	void SendCommand(Pro.SerializationInterop.RVProtoData.NetworkAPI command);

	void SendCommand(ProLink.Types.ClientAction action);

	void SendConfiguration(ProApiNetworkConfiguration config);

	void SendReconnect();

	void SetLinkCallback(Func<ProLink.Types.HandlerIn, ProApiOut?> onLinkCallback);
}
