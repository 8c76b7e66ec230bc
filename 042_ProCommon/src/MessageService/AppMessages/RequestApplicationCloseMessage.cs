/*
 * An IMessage with no members; only its type distinguishes it.
 */
namespace Pro.Common.MessageService.AppMessages;

public class RequestApplicationCloseMessage : IMessage
{
}
