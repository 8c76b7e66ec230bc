/*
 * Raises CommandReceived carrying a network API protobuf command.
 */
using System;

using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI.Receive;

public interface IReceiveService
{
    event Action<RVProtoData.NetworkAPI> CommandReceived;
}
