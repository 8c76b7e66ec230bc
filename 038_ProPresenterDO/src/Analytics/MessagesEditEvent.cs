/*
 * Publish wraps a message-edit action in this record and sends it to EventPublisher; Serialize
 * then turns the record into a protobuf analytics Event.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics;

public record MessagesEditEvent(MessageEditAction Action) : IAnalyticEvent
{
	public static void Publish(MessageEditAction action)
	{
		EventPublisher.Publish(new MessagesEditEvent(action));
	}

	public Google.Protobuf.IMessage Serialize()
	{
		return ProtoEventExtensions.Build(delegate(Pro.SerializationInterop.RVProtoData.Analytics.Event e)
		{
			// The delegate fills the lower-right messages-edit field of the event that Build
			// creates.
			e.UiLowerrightMessagesEdit = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesEdit
			{
				Action = Action.ToProtoAction()
			};
		});
	}
}
