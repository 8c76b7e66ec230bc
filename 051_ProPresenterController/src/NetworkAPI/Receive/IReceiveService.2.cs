/*
 * Raises CommandReceived with incoming NetworkAPI protobuf commands.
 */
using System;

namespace ProPresenter.Controller.NetworkAPI.Receive;

public interface IReceiveService
{
    event Action<Pro.SerializationInterop.RVProtoData.NetworkAPI> CommandReceived;
}
