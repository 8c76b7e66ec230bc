/*
 * Describes the onboarding sign-in page: a flag for waiting on the browser and commands to sign
 * in, subscribe, start a free trial, skip or quit.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;


namespace ProPresenter.UI.ViewModels.UnifiedOnboarding
{
	public interface IUnifiedOnboardingSignInVM : INotifyPropertyChanged
	{
		public bool IsWaitingForBrowser { get; }

		public IRelayCommand SignInCommand { get; }

		public IRelayCommand SubscribeCommand { get; }

		public IRelayCommand StartFreeTrialCommand { get; }

		public IRelayCommand SkipForNowCommand { get; }

		public IRelayCommand QuitCommand { get; }
	}
}
