/*
 * An analytics event holding one flag, IsLoggedIn, and serializing it as a protobuf message.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;
using Google.Protobuf;

namespace ProPresenter.DO.Analytics
{
    public record StartupAPlayEvent(bool IsLoggedIn) : IAnalyticEvent
    {
        public IMessage Serialize()
        {
            // The lambda sets only StartupAplay, copying IsLoggedIn into its LoggedIn field.
            return ProtoEventExtensions.Build(e => e.StartupAplay = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.APlay() { LoggedIn = this.IsLoggedIn });
        }
    }
}
