/*
 * An IMessage that carries no data; its type is its content.
 */
namespace Pro.Common.MessageService.AppMessages;

public class MainWindowClosingMessage : IMessage
{
}
