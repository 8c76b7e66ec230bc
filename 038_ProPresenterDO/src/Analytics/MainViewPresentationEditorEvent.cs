/*
 * Analytics record holding a MainViewSource: Publish passes a new instance to
 * EventPublisher.Publish, and Serialize has ProtoEventExtensions.Build set
 * UiMainviewPresentationEditor using the source from ToProtoMainViewPresentationEditorSource.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics;

public record MainViewPresentationEditorEvent(MainViewSource Source) : MainViewEventBase(Source)
{
    public static void Publish(MainViewSource source) => EventPublisher.Publish(new MainViewPresentationEditorEvent(source));

    public override Google.Protobuf.IMessage Serialize() => ProtoEventExtensions.Build(e => e.UiMainviewPresentationEditor = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.MainViewPresentationEditor { Source = Source.ToProtoMainViewPresentationEditorSource() });
}
