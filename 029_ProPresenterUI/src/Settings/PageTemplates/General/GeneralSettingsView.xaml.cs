using Pro.UI.DependencyInjection;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Workspaces;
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
        InitializeComponent();
        // The workspace section works on the app's one workspaces view model.
        workspaceControl.DataContext = UIServiceProvider.GetOptionalService<IWorkspacesVM>();
    }
}
