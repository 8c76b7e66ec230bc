/*
 * Declares the onboarding pricing step: busy and existing-workspace flags, the pricing options, a
 * learn-more command, and three commands taking an ICloseable.
 */
using CommunityToolkit.Mvvm.Input;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.CloudOnboarding.Model;

namespace ProPresenter.UI.ViewModels.CloudOnboarding;

public interface ICloudOnboardingPricingVM : System.ComponentModel.INotifyPropertyChanged
{
	bool IsBusy { get; }
	bool HasExistingCloudWorkspaces { get; }
	PricingOptionsResponse PricingOptions { get; }
	IRelayCommand OpenLearnMoreCommand { get; }
	IRelayCommand<ICloseable> ContinueWithoutCloudCommand { get; }
	IRelayCommand<ICloseable> BackCommand { get; }
	IRelayCommand<ICloseable> JoinExistingWorkspaceCommand { get; }
}
