/*
 * Carries which ClearType was triggered, as a message for the message service.
 */
using Pro.Common.MessageService;

namespace ProPresenter.DO.Actions;

public class ClearTypeTriggeredMessage : IMessage
{
	public ClearType TriggeredClearType { get; }

	public ClearTypeTriggeredMessage(ClearType triggeredClearType)
	{
		TriggeredClearType = triggeredClearType;
	}
}
