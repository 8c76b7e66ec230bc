/*
 * Code-behind that only loads the updates settings page's markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates;

public partial class UpdatesSettingsView : UserControl
{
    public UpdatesSettingsView()
    {
        InitializeComponent();
    }
}
