/*
 * Analytics record holding a MainViewSource: Publish passes a new instance to EventPublisher, and
 * Serialize fills UiMainviewBible with the source converted by ToProtoMainViewBibleShownSource.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics;

public record MainViewBibleEvent(MainViewSource Source) : MainViewEventBase(Source)
{
	public static void Publish(MainViewSource source) => EventPublisher.Publish(new MainViewBibleEvent(source));

    public override Google.Protobuf.IMessage Serialize() => ProtoEventExtensions.Build(e => e.UiMainviewBible = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.MainViewBible { Source = Source.ToProtoMainViewBibleShownSource() });
}
