/*
 * Declares the onboarding step for joining a workspace. It exposes an observable workspace list
 * with a HasWorkspaces flag, the active workspace's name and label, and an error message. Its
 * commands go back, set up later, sync the current workspace, or join a chosen one.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Pro.UI.Controls.Windowing;
using ProPresenter.UI.ViewModels.Welcome;

namespace ProPresenter.UI.ViewModels.CloudOnboarding;

public interface ICloudOnboardingJoinWorkspaceVM : INotifyPropertyChanged
{
	ObservableCollection<IWorkspaceInfo> Workspaces { get; }

	bool HasWorkspaces { get; }

	bool IsBusy { get; }

	string ActiveWorkspaceName { get; }

	string ActiveWorkspaceLabel { get; }

	string ErrorMessage { get; }

	IRelayCommand<ICloseable> BackCommand { get; }

	IRelayCommand<ICloseable> SetUpLaterCommand { get; }

	IRelayCommand<ICloseable> StartSyncingCurrentWorkspaceCommand { get; }

	/// <summary>
	/// Joining is the only asynchronous command here and takes the chosen IWorkspaceInfo, while the
	/// other commands take an ICloseable.
	/// </summary>
	IAsyncRelayCommand<IWorkspaceInfo> JoinSelectedWorkspaceCommand { get; }

	Task InitializeAsync();
}
