using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Unified onboarding join-existing-account page.
/// </summary>
public partial class UnifiedOnboardingJoinPage : UserControl
{
	/// <summary>
	/// Loads the page's XAML.
	/// </summary>
	public UnifiedOnboardingJoinPage()
	{
		InitializeComponent();
	}
}
