/*
 * A data-free IMessage whose type alone is the whole payload.
 */
namespace Pro.Common.MessageService.AppMessages;

public class MainWindowContentRenderedMessage : IMessage
{
}
