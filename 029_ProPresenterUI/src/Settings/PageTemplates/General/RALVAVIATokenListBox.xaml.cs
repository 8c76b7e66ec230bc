using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.DO.RALVAVIA;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.General;

/// <summary>
/// Same reason as the text box: XAML gets a non-generic list box fixed to RALVAVIAToken.
/// </summary>
public class RalvaviaTokenListBox : TokenListBox<RALVAVIAToken>
{
    public RalvaviaTokenListBox()
    {
    }
}
