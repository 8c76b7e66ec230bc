/*
 * Records the lower-right props panel state as an analytics event: Publish wraps the state and
 * hands it to EventPublisher, and Serialize turns it into a protobuf message.
 */
using System.Runtime.CompilerServices;
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record PropsStateEvent(PropsState State) : IAnalyticEvent
{
    public static void Publish(PropsState state) => EventPublisher.Publish(new PropsStateEvent(state));

    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        // The built event sets only this field, with the state converted by ToProtoPropsState.
        e.UiLowerrightPropsState = new LowerRightPropsState
        {
            State = State.ToProtoPropsState()
        };
    });
}
