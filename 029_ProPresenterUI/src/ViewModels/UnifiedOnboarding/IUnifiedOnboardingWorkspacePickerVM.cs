/*
 * Describes the onboarding workspace picker: a read-only list of workspace rows with a nullable
 * settable selection, tag texts for local and last-opened rows, an account-checking flag, and
 * commands to open, create a new workspace, or quit.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;


namespace ProPresenter.UI.ViewModels.UnifiedOnboarding
{public interface IUnifiedOnboardingWorkspacePickerVM : INotifyPropertyChanged
{
	public IReadOnlyList<IUnifiedOnboardingWorkspaceRowVM>		Workspaces		{ get; }

	public IUnifiedOnboardingWorkspaceRowVM?						Selected		{ get; set; }

	public string												LocalTag		{ get; }
	public string												LastOpenedTag	{ get; }

	public bool												IsCheckingAccount	{ get; }

	public IRelayCommand											OpenCommand				{ get; }

	public IRelayCommand											CreateNewWorkspaceCommand	{ get; }

	public IRelayCommand											QuitCommand				{ get; }
}
}
