/*
 * Gives XAML a non-generic token text box fixed to RALVAVIAToken items held in a matching
 * TokenCollection.
 */
using Pro.DO.Token;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.DO.RALVAVIA;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.General;

public class RalvaviaTokenTextBox : TokenTextBox<RALVAVIAToken, TokenCollection<RALVAVIAToken>>
{
    public RalvaviaTokenTextBox()
    {
    }
}
