using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Unified onboarding finished, local workspace page.
/// </summary>
public partial class UnifiedOnboardingReadyPage : UserControl
{
	/// <summary>
	/// Loads the page's XAML.
	/// </summary>
	public UnifiedOnboardingReadyPage()
	{
		InitializeComponent();
	}
}
