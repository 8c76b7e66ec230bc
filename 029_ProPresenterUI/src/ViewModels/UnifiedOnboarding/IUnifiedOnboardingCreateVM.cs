/*
 * Describes the onboarding page that creates a workspace: an editable name, a destination welcome
 * view model, back and quit visibility, a creating flag, a name-taken message, and an async
 * continue command.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;


namespace ProPresenter.UI.ViewModels.UnifiedOnboarding
{
	public interface IUnifiedOnboardingCreateVM : INotifyPropertyChanged
	{
		public string WorkspaceName { get; set; }

		public IUnifiedOnboardingWelcomeVM Destination { get; }

		public bool CanGoBack { get; }

		public bool ShowsQuit { get; }

		public bool IsCreating { get; }

		public string NameTakenMessage { get; }

		public IAsyncRelayCommand ContinueCommand { get; }
		public IRelayCommand BackCommand { get; }
		public IRelayCommand QuitCommand { get; }
	}
}
