/*
 * Analytics record holding a MainViewSource: Publish passes a new instance to
 * EventPublisher.Publish, and Serialize has ProtoEventExtensions.Build set UiMainviewPropsEditor
 * from ToProtoMainViewPropsEditorSource.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics;

public record MainViewPropsEditorEvent(MainViewSource Source) : MainViewEventBase(Source)
{
    public static void Publish(MainViewSource source) => EventPublisher.Publish(new MainViewPropsEditorEvent(source));

    public override Google.Protobuf.IMessage Serialize() => ProtoEventExtensions.Build(e => e.UiMainviewPropsEditor = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.MainViewPropsEditor { Source = Source.ToProtoMainViewPropsEditorSource() });
}
