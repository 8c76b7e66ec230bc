/*
 * Startup analytics event with one flag, serialized as an Event whose StartupAplay message records
 * whether the user was logged in; it has no Publish helper.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.Event;

namespace ProPresenter.DO.Analytics;

using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;

public record StartupAPlayEvent(bool IsLoggedIn) : IAnalyticEvent
{
    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build((Event e) =>
        {
            // IsLoggedIn is copied unchanged into LoggedIn; for example, a false input gives
            // LoggedIn = false.
            e.StartupAplay = new APlay
            {
                LoggedIn = IsLoggedIn,
            };
        });
    }
}
