using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Interaction logic for UnifiedOnboardingCloudPlanPage.xaml
/// </summary>
public partial class UnifiedOnboardingCloudPlanPage : UserControl
{
  /// <summary>
  /// Builds the page from its XAML; nothing else is set up here.
  /// </summary>
  public UnifiedOnboardingCloudPlanPage()
  {
    InitializeComponent();
  }
}
