/*
 * Maps message display states and message edit actions onto the protobuf analytics enums, and
 * defines a payload-free analytics event for creating lower-right messages that publishes a new
 * instance and serializes by setting an empty create message on the built event.
 */
using System;
using Pro.DO.Analytics;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public static class ProtoMessagesEventExtensions
{
    /// <summary>
    /// Only Show and Clear are mapped; any other value, including an undefined integer cast to
    /// MessageState, throws NotSupportedException, so new enum members need a case here.
    /// </summary>
    public static LowerRightMessagesState.Types.State ToProtoState(this MessageState state)
    {
        return state switch
        {
            MessageState.Show => LowerRightMessagesState.Types.State.Show,
            MessageState.Clear => LowerRightMessagesState.Types.State.Clear,
            _ => throw new NotSupportedException()
        };
    }

    public static LowerRightMessagesEdit.Types.Action ToProtoAction(this MessageEditAction action)
    {
        return action switch
        {
            MessageEditAction.AddTextToken => LowerRightMessagesEdit.Types.Action.AddTextToken,
            MessageEditAction.AddTimerToken => LowerRightMessagesEdit.Types.Action.AddTimerToken,
            MessageEditAction.AddCustomToken => LowerRightMessagesEdit.Types.Action.AddCustomToken,
            MessageEditAction.SetTheme => LowerRightMessagesEdit.Types.Action.SetTheme,
            MessageEditAction.SetText => LowerRightMessagesEdit.Types.Action.SetText,
            MessageEditAction.SetWebNotification => LowerRightMessagesEdit.Types.Action.SetWebNotification,
            MessageEditAction.SetDismissBehavior => LowerRightMessagesEdit.Types.Action.SetDismissBehavior,
            _ => throw new NotSupportedException()
        };
    }
}

public record MessagesCreateEvent : IAnalyticEvent
{
    public static void Publish()
    {
        EventPublisher.Publish(new MessagesCreateEvent());
    }

    /// <summary>
    /// The record has no fields, so only which field of the built event is set identifies it.
    /// </summary>
    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.UiLowerrightMessagesCreate = new LowerRightMessagesCreate();
        });
    }
}
