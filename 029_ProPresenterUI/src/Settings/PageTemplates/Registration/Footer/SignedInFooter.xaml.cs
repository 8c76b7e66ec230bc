/*
 * Code-behind for the SignedInFooter view; its constructor only loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.Footer;

public partial class SignedInFooter : UserControl
{
    public SignedInFooter()
    {
        InitializeComponent();
    }
}
