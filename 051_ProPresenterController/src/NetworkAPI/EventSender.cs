/*
 * Base for senders whose OnSend raises Send once per message, in array order for the params
 * overload, without filtering repeats.
 */
using Pro.SerializationInterop.RVProtoData;
using Pro.Common.Collections;

namespace ProPresenter.Controller.NetworkAPI;

internal abstract class EventSender : IEventSender
{
  public event Action<NetworkAPI_v1>? Send;

  protected void OnSend(NetworkAPI_v1 v1)
  {
    Send?.Invoke(v1);
  }

  protected void OnSend(params NetworkAPI_v1[] msgs)
  {
    msgs.ForEach(OnSend);
  }
}
