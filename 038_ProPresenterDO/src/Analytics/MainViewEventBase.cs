/*
 * Abstract base for main-view analytics events: it holds the MainViewSource and leaves Serialize
 * to each derived record.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public abstract record MainViewEventBase(MainViewSource Source) : IAnalyticEvent
{
    public abstract IMessage Serialize();
}
