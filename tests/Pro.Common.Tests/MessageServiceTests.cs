/*
 * Checks that MessageService delivers each published message to the subscribers of its own type
 * and to IMessage subscribers, and that disposing a subscription stops only that subscriber. The
 * RequestApplicationCloseMessage subscriber never fires. The second publish reaches only the
 * IMessage subscriber.
 */
using Pro.Common.MessageService;
using Pro.Common.MessageService.AppMessages;

namespace Pro.Common.Tests;

public class MessageServiceTests
{
    [Fact]
    public void RoutesEachMessageToItsTypesSubscribersUntilDisposed()
    {
        var service = new MessageService.MessageService();
        var received = new List<string>();
        IDisposable closing = service.SubscribeToMessage<MainWindowClosingMessage>(_ => received.Add("closing"));
        service.SubscribeToMessage<RequestApplicationCloseMessage>(_ => received.Add("close"));
        service.SubscribeToMessage<IMessage>(m => received.Add("any:" + m.GetType().Name));

        service.PublishMessage(new MainWindowClosingMessage());
        closing.Dispose();
        service.PublishMessage(new MainWindowClosingMessage());

        Assert.Equal(["closing", "any:MainWindowClosingMessage", "any:MainWindowClosingMessage"], received);
    }
}
