using System.Windows;
using ProPresenter.DO.RALVAVIA;
using Pro.DO.Token;
using Pro.UI.Controls;
using Pro.Localization;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.General;

/// <summary>
/// Binds the generic token list box to RALVAVIA tokens so XAML can use it without type arguments.
/// </summary>
public class RalvaviaTokenListBox() : TokenListBox<RALVAVIAToken>;

/// <summary>
/// Binds the generic token text box to RALVAVIA tokens and their collection type for use in XAML.
/// </summary>
public class RalvaviaTokenTextBox : TokenTextBox<RALVAVIAToken, TokenCollection<RALVAVIAToken>>
{
}
