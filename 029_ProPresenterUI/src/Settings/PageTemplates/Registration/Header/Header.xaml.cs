/*
 * Code-behind that only loads the registration header's markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.Header;

public partial class Header : UserControl
{
    public Header()
    {
        InitializeComponent();
    }
}
