using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Unified onboarding sign-in page.
/// </summary>
public partial class UnifiedOnboardingSignInPage : UserControl
{
	/// <summary>
	/// Loads the page's XAML.
	/// </summary>
	public UnifiedOnboardingSignInPage()
	{
		InitializeComponent();
	}
}
