using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// Merges a message token's identity (remote) with its value (local): the token's id and type come
/// from the message's token, its name and value from the local token value.
/// </summary>
public interface IMergedMessageToken : IMessage.Types.ITokenValue
{
    IObservableProperty<Guid> Uuid { get; }
    IComplexObservableProperty<IMessage.Types.IToken.Types.ITokenType> TokenType { get; }
    IMessage.Types.IToken Remote { get; }
    IMessage.Types.ITokenValue Local { get; }
}
