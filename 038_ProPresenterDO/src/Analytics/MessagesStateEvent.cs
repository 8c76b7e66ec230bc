/*
 * Publish wraps a message state in this record and sends it to EventPublisher; Serialize then
 * turns the record into a protobuf analytics Event.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics;

public record MessagesStateEvent(MessageState State) : IAnalyticEvent
{
	public static void Publish(MessageState state)
	{
		EventPublisher.Publish(new MessagesStateEvent(state));
	}

	public Google.Protobuf.IMessage Serialize()
	{
		return ProtoEventExtensions.Build(delegate(Pro.SerializationInterop.RVProtoData.Analytics.Event e)
		{
			// The delegate fills the lower-right messages-state field of the event that Build
			// creates.
			e.UiLowerrightMessagesState = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesState
			{
				State = State.ToProtoState()
			};
		});
	}
}
