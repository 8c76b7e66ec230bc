/*
 * Outbound channel that sends API commands or link client actions, configuration and reconnect
 * requests. It also registers the callback that answers link input.
 */
using System;

using Pro.SerializationInterop.RVProtoData;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI.Transmit;

public interface ICommandSender
{
	void  SendCommand ( RVProtoData.NetworkAPI                          command                )   ;
	void  SendCommand ( ProLink.Types.ClientAction                      action                 )   ;
	void  SendConfiguration                                               ( ProApiNetworkConfiguration config )   ;
	void  SendReconnect                                               ()   ;
	/// <summary>
	/// The callback maps a link handler input to a ProApiOut reply.
	/// </summary>
	void  SetLinkCallback                                               ( Func<ProLink.Types.HandlerIn, ProApiOut> onLinkCallback )   ;
}
