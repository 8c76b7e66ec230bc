using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Unified onboarding partial upgrade (shortfall) page.
/// </summary>
public partial class UnifiedOnboardingPartialPage : UserControl
{
	/// <summary>
	/// Loads the page's XAML.
	/// </summary>
	public UnifiedOnboardingPartialPage()
	{
		InitializeComponent();
	}
}
