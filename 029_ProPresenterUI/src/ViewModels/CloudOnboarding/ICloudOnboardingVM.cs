/*
 * Declares the onboarding shell state: the user state, current step, a join flag and issue flags,
 * of which only Issues is settable.
 */
using ProPresenter.DO.CloudOnboarding;

namespace ProPresenter.UI.ViewModels.CloudOnboarding;

public interface ICloudOnboardingVM : System.ComponentModel.INotifyPropertyChanged
{
	OnboardingUserState UserState { get; }

	WorkspaceIssueFlags Issues { get; set; }

	bool IsJoiningExistingWorkspace { get; }

	OnboardingStep Step { get; }

	void Initialize();
}
