using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.ViewModels.CloudOnboarding;

/// <summary>
/// Interface for handling navigation intents from onboarding child VMs.
/// </summary>
public interface ICloudOnboardingShellNavigator
{
	/// <summary>
	/// Child pages report an intent here instead of moving to other pages themselves.
	/// </summary>
	void HandleNavigationIntent(OnboardingIntent intent, ICloseable closeable);
}
