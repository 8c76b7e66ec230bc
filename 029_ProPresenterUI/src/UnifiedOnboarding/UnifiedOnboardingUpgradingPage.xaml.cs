using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Unified onboarding upgrade progress and download gate page.
/// </summary>
public partial class UnifiedOnboardingUpgradingPage : UserControl
{
	/// <summary>
	/// Loads the page's XAML.
	/// </summary>
	public UnifiedOnboardingUpgradingPage()
	{
		InitializeComponent();
	}
}
