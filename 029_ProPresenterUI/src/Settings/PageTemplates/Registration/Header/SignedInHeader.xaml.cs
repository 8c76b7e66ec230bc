/*
 * Code-behind for the SignedInHeader view; its constructor only loads the XAML markup.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.Header;

public partial class SignedInHeader : UserControl
{
    public SignedInHeader()
    {
        InitializeComponent();
    }
}
