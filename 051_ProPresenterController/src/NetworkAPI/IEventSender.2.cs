/*
 * Internal source of outgoing NetworkAPI_v1 messages, raised through Send.
 */
using Pro.SerializationInterop.RVProtoData;
using System;

namespace ProPresenter.Controller.NetworkAPI;

internal interface IEventSender
{
	event Action<NetworkAPI_v1> Send;
}
