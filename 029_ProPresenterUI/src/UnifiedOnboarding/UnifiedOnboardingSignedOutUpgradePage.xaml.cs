using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Unified onboarding signed-out upgrade page.
/// </summary>
public partial class UnifiedOnboardingSignedOutUpgradePage : UserControl
{
	/// <summary>
	/// Loads the page's XAML.
	/// </summary>
	public UnifiedOnboardingSignedOutUpgradePage()
	{
		InitializeComponent();
	}
}
