namespace Pro.Common.MessageService;

/// <summary>Application-wide publish and subscribe of messages by type.</summary>
public interface IMessageService
{
    void PublishMessage(IMessage message);

    /// <summary>Disposing the result ends the subscription.</summary>
    IDisposable SubscribeToMessage<T>(Action<T> handler) where T : IMessage;
}
