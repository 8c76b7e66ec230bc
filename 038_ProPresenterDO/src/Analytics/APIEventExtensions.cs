/*
 * Turns a MessageReceived analytics event into an Event whose API branch holds an empty
 * MessageReceived message.
 */
using Pro.SerializationInterop.RVProtoData.Analytics;

namespace ProPresenter.DO.Analytics
{
    static class APIEventExtensions
    {
        public static Event Serialize(this MessageReceived a) => ProtoEventExtensions.Build(e => e.API().MessageReceived = new API.Types.MessageReceived());
    }
}
