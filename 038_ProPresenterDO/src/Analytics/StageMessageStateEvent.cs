/*
 * Turns a stage display message status into an analytics event. Publish wraps the status in this
 * record and passes it to EventPublisher, and Serialize maps the status onto the lower-right
 * messages protobuf payload inside the event that the builder callback receives.
 */
using Google.Protobuf;
using Pro.DO.Analytics;

using ProtoEvent = Pro.SerializationInterop.RVProtoData.Analytics.Event;
using StatePayload = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesState;
using StateEnum    = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesState.Types.State;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Reports the live state of the stage display lower-right message
/// (shown, cleared, or none).
/// </summary>
public record StageMessageStateEvent(StageMessageStatus State) : IAnalyticEvent
{
    public static void Publish(StageMessageStatus state)
        => EventPublisher.Publish(new StageMessageStateEvent(state));

    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        // Show and Clear map to their protobuf counterparts. Any other status, including a value
        // outside the enum's named members, falls to the default arm and is reported as None
        // instead of throwing.
        e.UiLowerrightMessagesState = new StatePayload
        {
            State = State switch
            {
                StageMessageStatus.Show  => StateEnum.Show,
                StageMessageStatus.Clear => StateEnum.Clear,
                _ => StateEnum.None
            }
        };
    });
}
