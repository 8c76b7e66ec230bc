using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Unified onboarding welcome (migration choice) page.
/// </summary>
public partial class UnifiedOnboardingWelcomePage : UserControl
{
	/// <summary>
	/// Loads the page's XAML.
	/// </summary>
	public UnifiedOnboardingWelcomePage()
	{
		InitializeComponent();
	}
}
