using ProPresenter.UI.ViewModels.Settings.Pages;
using Pro.UI.Utility;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.General;

/// <summary>
/// Interaction logic for GeneralSettingsView.xaml
/// </summary>
public partial class GeneralSettingsView
{
    public GeneralSettingsView()
    {
        // Loads the control's XAML content; nothing else is wired up here.
        InitializeComponent();
    }
}
