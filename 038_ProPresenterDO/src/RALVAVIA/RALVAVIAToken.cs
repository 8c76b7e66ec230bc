/*
 * A token of one RALVAVIATokenType whose Content is that type's enum description; Clone builds a
 * new token from the type alone.
 */
using Pro.Common.Utility;
using Pro.DO.Token;

namespace ProPresenter.DO.RALVAVIA;

public class RALVAVIAToken(RALVAVIATokenType tokenType) : TokenBase
{
    public RALVAVIATokenType TokenType { get; } = tokenType;

    public override string Content { get; } = tokenType.GetEnumDescription();

    public override TokenBase Clone()
    {
        return new RALVAVIAToken(TokenType);
    }
}
