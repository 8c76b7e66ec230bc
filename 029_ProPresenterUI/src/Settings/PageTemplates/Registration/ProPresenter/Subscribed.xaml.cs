/*
 * Code-behind that only loads the Subscribed view's markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.ProPresenter;

public partial class Subscribed : UserControl
{
    public Subscribed()
    {
        InitializeComponent();
    }
}
