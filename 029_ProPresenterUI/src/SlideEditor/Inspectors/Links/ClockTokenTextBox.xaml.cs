/*
 * A token text box fixed to TokenBase tokens and ClockTokenCollection that adds no members of its
 * own.
 */
using ProPresenter.DO.Slide.Links;
using Pro.DO.Token;
using Pro.UI.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    public class ClockTokenTextBox : TokenTextBox<TokenBase, ClockTokenCollection>
    {
    }
}
