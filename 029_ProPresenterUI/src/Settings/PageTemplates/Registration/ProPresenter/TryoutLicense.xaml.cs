/*
 * Code-behind that only loads the TryoutLicense view's markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.ProPresenter;

public partial class TryoutLicense : UserControl
{
    public TryoutLicense()
    {
        InitializeComponent();
    }
}
