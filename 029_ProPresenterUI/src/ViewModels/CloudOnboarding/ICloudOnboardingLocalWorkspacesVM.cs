/*
 * Adds a learn-more command to the continue and back navigation commands it inherits.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.CloudOnboarding;

public interface ICloudOnboardingLocalWorkspacesVM : ICloudOnboardingNavigateVM, System.ComponentModel.INotifyPropertyChanged
{
	IRelayCommand OpenLearnMoreCommand { get; }
}
