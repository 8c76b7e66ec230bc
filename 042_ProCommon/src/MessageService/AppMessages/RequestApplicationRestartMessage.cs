/*
 * An empty IMessage; nothing but its type is carried.
 */
namespace Pro.Common.MessageService.AppMessages;

public class RequestApplicationRestartMessage : IMessage
{
}
