using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Unified onboarding media behaviour choice page.
/// </summary>
public partial class UnifiedOnboardingMediaBehaviorPage : UserControl
{
	/// <summary>
	/// Loads the page's XAML.
	/// </summary>
	public UnifiedOnboardingMediaBehaviorPage()
	{
		InitializeComponent();
	}
}
