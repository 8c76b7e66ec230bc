using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Unified onboarding what's changed page.
/// </summary>
public partial class UnifiedOnboardingWhatsChangedPage : UserControl
{
	/// <summary>
	/// Loads the page's XAML.
	/// </summary>
	public UnifiedOnboardingWhatsChangedPage()
	{
		InitializeComponent();
	}
}
