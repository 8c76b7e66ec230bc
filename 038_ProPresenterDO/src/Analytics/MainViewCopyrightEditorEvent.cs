/*
 * Analytics record holding a MainViewSource: Publish passes a new instance to
 * EventPublisher.Publish, and Serialize has ProtoEventExtensions.Build set
 * UiMainviewCopyrightEditor from ToProtoMainViewCopyRightEditorSource.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics;

public record MainViewCopyrightEditorEvent(MainViewSource Source) : MainViewEventBase(Source)
{
    public static void Publish(MainViewSource source) => EventPublisher.Publish(new MainViewCopyrightEditorEvent(source));

    public override Google.Protobuf.IMessage Serialize() => ProtoEventExtensions.Build(e => e.UiMainviewCopyrightEditor = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.MainViewCopyrightEditor { Source = Source.ToProtoMainViewCopyRightEditorSource() });
}
