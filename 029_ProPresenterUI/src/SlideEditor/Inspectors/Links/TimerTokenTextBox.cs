/*
 * Specializes the generic token text box to TokenBase tokens held in a TimerTokenCollection.
 */
using Pro.DO.Token;
using Pro.UI.Controls;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    public class TimerTokenTextBox : TokenTextBox<TokenBase, TimerTokenCollection>
    {

    }
}
