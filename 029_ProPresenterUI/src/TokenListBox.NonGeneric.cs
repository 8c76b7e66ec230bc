/*
 * Narrows the generic token list box to TokenBase items held in a TokenCollection.
 */
using Pro.DO.Token;
using Pro.UI.Controls;

namespace ProPresenter.UI;

public class TokenListBox : TokenListBox<TokenBase, TokenCollection> { }
