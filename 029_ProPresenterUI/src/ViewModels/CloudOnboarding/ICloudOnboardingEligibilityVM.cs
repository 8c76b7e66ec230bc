/*
 * Declares the onboarding eligibility step: a user state and flags that choose which of sign-in,
 * subscribe, continue and skip are shown, with commands behind them.
 */
using CommunityToolkit.Mvvm.Input;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.CloudOnboarding;

namespace ProPresenter.UI.ViewModels.CloudOnboarding;

public interface ICloudOnboardingEligibilityVM : System.ComponentModel.INotifyPropertyChanged
{
	bool IsBusy { get; }

	OnboardingUserState UserState { get; }

	bool ShowSignIn { get; }

	bool ShowSubscribe { get; }

	bool ShowContinue { get; }

	bool ShowSkip { get; }

	IRelayCommand SubscribeCommand { get; }

	IRelayCommand OpenLearnMoreCommand { get; }

	IRelayCommand SignInOrSignUpCommand { get; }

	/// <summary>
	/// Only ContinueCommand is asynchronous and takes an ICloseable, while Initialize below is
	/// synchronous.
	/// </summary>
	IAsyncRelayCommand<ICloseable> ContinueCommand { get; }

	void Initialize();
}
