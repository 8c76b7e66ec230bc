/*
 * Analytics record holding a MainViewSource: Publish passes a new instance to
 * EventPublisher.Publish, and Serialize has ProtoEventExtensions.Build set UiMainviewMaskEditor
 * from ToProtoMainViewMaskEditorSource.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics;

public record MainViewMaskEditorEvent(MainViewSource Source) : MainViewEventBase(Source)
{
    public static void Publish(MainViewSource source) => EventPublisher.Publish(new MainViewMaskEditorEvent(source));

    public override Google.Protobuf.IMessage Serialize() => ProtoEventExtensions.Build(e => e.UiMainviewMaskEditor = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.MainViewMaskEditor { Source = Source.ToProtoMainViewMaskEditorSource() });
}
