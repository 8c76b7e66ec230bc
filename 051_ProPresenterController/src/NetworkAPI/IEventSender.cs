/*
 * Internal contract that raises a Send event carrying a version 1 network API protobuf message.
 */
using System;

using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI;

internal interface IEventSender
{
	event Action<RVProtoData.NetworkAPI_v1> Send;
}
