/*
 * Describes the onboarding page for joining a workspace: an observable workspace list with a
 * nullable selection, a joining flag, an async open command, and commands to create a new
 * workspace or quit.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.Welcome;


namespace ProPresenter.UI.ViewModels.UnifiedOnboarding
{public interface IUnifiedOnboardingJoinVM : INotifyPropertyChanged
{
	public ObservableCollection<IWorkspaceInfo> Workspaces								{ get; }

	public IWorkspaceInfo? SelectedWorkspace										{ get; set; }

	public bool IsJoining															{ get; }

	// buttons
	public IAsyncRelayCommand OpenCommand											{ get; }
	public IRelayCommand CreateNewWorkspaceCommand									{ get; }
	public IRelayCommand QuitCommand												{ get; }
}
}
