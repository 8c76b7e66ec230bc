/*
 * Code-behind for the SignedOutHeader view; its constructor only loads the XAML markup.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.Header;

public partial class SignedOutHeader : UserControl
{
    public SignedOutHeader()
    {
        InitializeComponent();
    }
}
