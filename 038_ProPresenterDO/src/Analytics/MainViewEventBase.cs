using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.UI;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Abstract, so each derived event must supply its own Serialize.
/// </summary>
public abstract record MainViewEventBase(MainViewSource Source) : IAnalyticEvent
{
    public abstract IMessage Serialize();
}
