/*
 * Describes the onboarding welcome page, where a cloud or a local workspace is selected. It
 * exposes the message, the current and new workspace names, a name-taken message, the cloud badge
 * and availability, checking flags for cloud and seat, and help text for when the cloud is
 * unavailable. It also has selection flags and visibility flags for sign-in, join, quit and links.
 * Commands cover selecting, continuing, creating, joining, signing in, upgrading locally, learning
 * more and navigating back or quitting.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;


namespace ProPresenter.UI.ViewModels.UnifiedOnboarding
{
	public interface IUnifiedOnboardingWelcomeVM : INotifyPropertyChanged
	{
		public string Message { get; }

		public string WorkspaceName { get; }

		public string NewWorkspaceName { get; set; }

		public string NameTakenMessage { get; }

		public string CloudBadge { get; }

		public bool ShowsCloud { get; }

		public bool IsCloudAvailable { get; }

		public bool IsCheckingCloud { get; }

		public bool ShowsSignIn { get; }
		public bool ShowsJoinLink { get; }

		public bool IsCheckingSeat { get; }

		public string CloudUnavailableHelp { get; }

		public bool IsCloudSelected { get; }

		public bool IsLocalSelected { get; }

		public bool ShowsQuit { get; }

		public bool ShowsLinks { get; }

		public bool CanGoBack { get; }

		public IRelayCommand SelectCloudCommand { get; }
		public IRelayCommand SelectLocalCommand { get; }

		public IRelayCommand ContinueCommand { get; }

		public IRelayCommand CreateNewWorkspaceCommand { get; }
		public IRelayCommand JoinWorkspaceCommand { get; }

		public IRelayCommand QuitCommand { get; }

		public IRelayCommand SignInCommand { get; }

		public IRelayCommand BackCommand { get; }

		public IRelayCommand LearnMoreCommand { get; }

		public IRelayCommand UpgradeLocallyCommand { get; }
	}
}
