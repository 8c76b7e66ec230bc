/*
 * Code-behind that only loads the Unregistered view's markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.ProPresenter;

public partial class Unregistered : UserControl
{
    public Unregistered()
    {
        InitializeComponent();
    }
}
