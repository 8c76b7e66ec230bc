/*
 * Types that can be handed an ICloudOnboardingShellNavigator through SetShellNavigator implement
 * this.
 */
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.ViewModels.CloudOnboarding;
public interface ICloudOnboardingShellNavigable
{
    void SetShellNavigator(ICloudOnboardingShellNavigator shell);
}
