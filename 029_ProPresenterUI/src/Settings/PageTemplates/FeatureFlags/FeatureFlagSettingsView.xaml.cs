using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.FeatureFlags;

/// <summary>
/// Interaction logic for FeatureFlagSettingsView.xaml
/// </summary>
public partial class FeatureFlagSettingsView
{
    public FeatureFlagSettingsView()
    {
        // Loads the control's XAML content; nothing else is wired up here.
        InitializeComponent();
    }
}
