/*
 * Records a macros trigger with no payload: Publish sends a new instance through EventPublisher,
 * and Serialize sets UiLowerrightMacrosTrigger to an empty LowerRightMacrosTrigger.
 */
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record MacrosTriggerEvent : IAnalyticEvent
{
    public static void Publish() => EventPublisher.Publish(new MacrosTriggerEvent());

    public Google.Protobuf.IMessage Serialize() =>
        ProtoEventExtensions.Build(e => e.UiLowerrightMacrosTrigger = new LowerRightMacrosTrigger());
}
