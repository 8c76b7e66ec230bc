using System.Windows;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// The onboarding window; its host sets each page as the window's content.
/// </summary>
public partial class UnifiedOnboardingWindow : Window
{
	public UnifiedOnboardingWindow()
	{
		InitializeComponent();
	}
}
