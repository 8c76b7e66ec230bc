using System.Reactive.Disposables;

namespace Pro.Common.MessageService;

/// <summary>
/// Hands each published message, on the publishing thread, to every handler subscribed to a type
/// the message is (its own class, a base class or an interface), in subscription order.
/// </summary>
public class MessageService : IMessageService
{
    private readonly List<(Type Type, Action<IMessage> Handler)> _subscriptions = new();
    private readonly object _lock = new();

    public void PublishMessage(IMessage message)
    {
        (Type Type, Action<IMessage> Handler)[] subscriptions;
        lock (_lock)
        {
            subscriptions = _subscriptions.ToArray();
        }

        foreach (var subscription in subscriptions)
        {
            if (subscription.Type.IsInstanceOfType(message))
            {
                subscription.Handler(message);
            }
        }
    }

    public IDisposable SubscribeToMessage<T>(Action<T> handler) where T : IMessage
    {
        (Type, Action<IMessage>) subscription = (typeof(T), message => handler((T)message));
        lock (_lock)
        {
            _subscriptions.Add(subscription);
        }

        return Disposable.Create(() =>
        {
            lock (_lock)
            {
                _subscriptions.Remove(subscription);
            }
        });
    }
}
