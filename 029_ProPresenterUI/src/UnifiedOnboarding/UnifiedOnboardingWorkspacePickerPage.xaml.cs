using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Unified onboarding workspace picker page.
/// </summary>
public partial class UnifiedOnboardingWorkspacePickerPage : UserControl
{
	/// <summary>
	/// Loads the page's XAML.
	/// </summary>
	public UnifiedOnboardingWorkspacePickerPage()
	{
		InitializeComponent();
	}
}
