/*
 * Contract for an analytic event that turns itself into a protobuf message.
 */
using Google.Protobuf;

namespace Pro.DO.Analytics
{
  public interface IAnalyticEvent
  {
    IMessage Serialize();
  }
}
