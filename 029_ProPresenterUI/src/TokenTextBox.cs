using Pro.DO.Token;

namespace ProPresenter.UI;

/// <inheritdoc />
public class TokenTextBox : Pro.UI.Controls.TokenTextBox<TokenBase, TokenCollection<TokenBase>>
{
}
