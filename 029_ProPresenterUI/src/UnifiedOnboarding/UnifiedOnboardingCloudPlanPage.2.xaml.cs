using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Unified onboarding cloud plan page.
/// </summary>
public partial class UnifiedOnboardingCloudPlanPage : UserControl
{
	/// <summary>
	/// Loads the page's XAML.
	/// </summary>
	public UnifiedOnboardingCloudPlanPage()
	{
		InitializeComponent();
	}
}
