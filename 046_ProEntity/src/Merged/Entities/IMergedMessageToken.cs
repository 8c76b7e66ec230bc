using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// Merges a message token's identity (remote) with its value (local): the token's id and type come
/// from the message's token, its name and value from the local token value.
/// </summary>
public interface IMergedMessageToken : IMessage.Types.ITokenValue, IMessage.Types.IToken,
    IMergedEntity<IMessage.Types.ITokenValue, IMessage.Types.IToken>, IRebindableMergedEntity<IMessage.Types.IToken, IMessage.Types.ITokenValue>
{
    new IObservableProperty<Guid> Uuid { get; }
    new IComplexObservableProperty<IMessage.Types.IToken.Types.ITokenType> TokenType { get; }
    new IMessage.Types.IToken Remote { get; }
    new IMessage.Types.ITokenValue Local { get; }
}
