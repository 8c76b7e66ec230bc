/*
 * A chromed window whose content and behavior come wholly from its markup.
 */
using Pro.UI.Controls.Windowing;
using ProPresenter.UI.ViewModels.CloudOnboarding;

namespace ProPresenter.UI.CloudOnboarding;

public partial class CloudOnboardingWindow : ChromedWindow
{
	public CloudOnboardingWindow()
	{
		InitializeComponent();
	}
}
