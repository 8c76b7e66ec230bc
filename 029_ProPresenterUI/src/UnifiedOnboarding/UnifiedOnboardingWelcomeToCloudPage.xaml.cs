using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Unified onboarding finished, cloud workspace page.
/// </summary>
public partial class UnifiedOnboardingWelcomeToCloudPage : UserControl
{
	/// <summary>
	/// Loads the page's XAML.
	/// </summary>
	public UnifiedOnboardingWelcomeToCloudPage()
	{
		InitializeComponent();
	}
}
