using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Unified onboarding create-account page.
/// </summary>
public partial class UnifiedOnboardingCreatePage : UserControl
{
	/// <summary>
	/// Loads the page's XAML.
	/// </summary>
	public UnifiedOnboardingCreatePage()
	{
		InitializeComponent();
	}
}
