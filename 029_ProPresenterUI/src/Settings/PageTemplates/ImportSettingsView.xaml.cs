/*
 * Code-behind that only loads the import settings page's markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates;

public partial class ImportSettingsView : UserControl
{
    public ImportSettingsView()
    {
        InitializeComponent();
    }
}
