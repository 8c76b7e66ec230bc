using Pro.DO.Token;
using Pro.UI.Controls;

namespace ProPresenter.UI;

/// <inheritdoc />
public class TokenListBox<TToken> : Pro.UI.Controls.TokenListBox<TToken, TokenCollection<TToken>> where TToken : TokenBase
{
}
