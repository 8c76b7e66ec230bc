/*
 * Code-behind that only loads the screen settings page's markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Screen;

public partial class ScreenSettingsView : UserControl
{
    public ScreenSettingsView()
    {
        InitializeComponent();
    }
}
