/*
 * Code-behind for the signed-out footer that shows the confirmation code entry by setting
 * IsVisible on its view model. This happens either from a click handler or from a hyperlink
 * command looked up by key through IHyperlinkCommandProvider, which returns null for any other
 * key.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pro.UI.Controls.Markdown.Renderer;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.Footer;

public partial class SignedOutFooter : UserControl, IHyperlinkCommandProvider
{
    public const string ENTER_CONFIRMATION_CODE_COMMAND_KEY = "ENTER_CONFIRMATION_CODE_COMMAND_KEY";
    public SignedOutFooter()
    {
        InitializeComponent();
    }
    private void ShowConfirmationKeyPopUp()
    {
        // Does nothing unless the DataContext is an ISignedOutFooterVM.
        if (DataContext is ISignedOutFooterVM signedOutFooterVM)
        {
            signedOutFooterVM.EnterConfirmationCodeVM.IsVisible = true;
        }
    }
    private void EnterConfirmationCode_Click(object sender, RoutedEventArgs e) => ShowConfirmationKeyPopUp();

    // For actions
    public ICommand? Get(string key) => key switch
    {
        ENTER_CONFIRMATION_CODE_COMMAND_KEY => new RelayCommand(ShowConfirmationKeyPopUp),
        _ => default
    };
}
