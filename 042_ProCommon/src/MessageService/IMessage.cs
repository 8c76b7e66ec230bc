namespace Pro.Common.MessageService;

/// <summary>Marks a type that can be published through <see cref="IMessageService"/>.</summary>
public interface IMessage
{
}
