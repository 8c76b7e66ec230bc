/*
 * Records whether an APlay service refresh succeeded as an analytics event and turns it into a
 * protobuf message when it is serialized.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Import.Types;

namespace ProPresenter.DO.Analytics
{
    public record APlayServiceRefreshEvent(bool Succeeded)
        : IAnalyticEvent
    {
        public IMessage Serialize()
        {
            // Build receives a lambda that sets the AplayServiceRefresh field; true maps to
            // Success and false to Failed, so Unspecified never comes from here.
            return ProtoEventExtensions.Build(e => e.AplayServiceRefresh = new APlayServiceRefresh
            {
                Result = Succeeded
                    ? APlayServiceRefresh.Types.Result.Success
                    : APlayServiceRefresh.Types.Result.Failed
            });
        }
    }
}
