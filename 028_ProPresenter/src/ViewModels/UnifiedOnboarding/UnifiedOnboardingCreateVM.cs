/*
 * Wraps a welcome-page create-workspace view model as an onboarding step. The workspace name is
 * read and written through that view model, and its property changes are relayed as this step's
 * own. Continue runs its Local or Cloud command depending on the destination's selection. If Cloud
 * is selected and available and a CloudChosen handler is attached, Continue only raises that
 * event, leaving a later screen to call CreateOnCloudAsync. Back and Quit are disabled while
 * creation is running.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using ProPresenter.UI.ViewModels.Welcome;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <remarks>
/// <para>
/// Creates the workspace through the welcome page's own command.
/// </para>
/// </remarks>
public sealed partial class UnifiedOnboardingCreateVM : ObservableObject, IUnifiedOnboardingCreateVM
{
	readonly IWelcomeCreateWorkspaceVM _create;
	readonly UnifiedOnboardingWelcomeVM _destination;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(ShowsQuit))]
	bool _canGoBack;

	public UnifiedOnboardingCreateVM(IWelcomeCreateWorkspaceVM create, UnifiedOnboardingWelcomeVM destination)
	{
		_create = create;
		_destination = destination;

		// Initialize runs before the handler is attached, so any property changes it raises are
		// not relayed.
		_create.Initialize();
		_create.PropertyChanged += OnCreateChanged;
		_destination.PropertyChanged += (_, e) =>
		{
			if (e.PropertyName == nameof(NameTakenMessage))
			{
				OnPropertyChanged(nameof(NameTakenMessage));
				ContinueCommand.NotifyCanExecuteChanged();
			}
		};
	}

	public event EventHandler? BackRequested;
	public event EventHandler? QuitRequested;

	/// <summary>
	/// Raised when a Cloud workspace is chosen, for a screen that carries on from here
	/// instead of creating the workspace at once.
	/// </summary>
	public event EventHandler? CloudChosen;

	public string WorkspaceName
	{
		get => _create.WorkspaceName;
		set => _create.WorkspaceName = value;
	}

	public IUnifiedOnboardingWelcomeVM Destination => _destination;
	public bool ShowsQuit => !CanGoBack;
	public bool IsCreating => _create.IsCreatingWorkspace;
	public string? NameTakenMessage => _destination.CloudNameTakenMessage(WorkspaceName);

	void OnCreateChanged(object? sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(IWelcomeCreateWorkspaceVM.WorkspaceName))
		{
			OnPropertyChanged(nameof(WorkspaceName));
			OnPropertyChanged(nameof(NameTakenMessage));
		}
		if (e.PropertyName == nameof(IWelcomeCreateWorkspaceVM.IsCreatingWorkspace))
			OnPropertyChanged(nameof(IsCreating));

		// All three commands are re-queried on every change, because their conditions read state
		// from the wrapped view model.
		ContinueCommand.NotifyCanExecuteChanged();
		BackCommand.NotifyCanExecuteChanged();
		QuitCommand.NotifyCanExecuteChanged();
	}

	/// <summary>
	/// The name must pass the wrapped view model's local-create check and also have no Cloud name
	/// conflict, even when Local is chosen.
	/// </summary>
	bool CanContinue() => _create.CanCreateLocalWorkspace && NameTakenMessage is null;

	/// <summary>
	/// Leaving is blocked while a workspace is being created.
	/// </summary>
	bool CanLeave() => !IsCreating;

	[RelayCommand(CanExecute = nameof(CanContinue))]
	Task Continue()
	{
		if (_destination.IsCloudSelected && _destination.IsCloudAvailable)
		{
			// Copying the event to a local means the null check and the call use the same delegate
			// list.
			var cloudChosen = CloudChosen;
			if (cloudChosen is not null)
			{
				cloudChosen(this, EventArgs.Empty);
				return Task.CompletedTask;
			}

			// With no subscriber, Cloud creation starts at once.
			return CreateOnCloudAsync();
		}

		// When Cloud is not selected or not available, the local command runs and its task is
		// returned so the caller can await it.
		return _create.ContinueWithLocalCommand.ExecuteAsync(null);
	}

	public Task CreateOnCloudAsync() =>
		_create.ContinueWithCloudCommand.ExecuteAsync(null);

	[RelayCommand(CanExecute = nameof(CanLeave))]
	void Back() => BackRequested?.Invoke(this, EventArgs.Empty);

	[RelayCommand(CanExecute = nameof(CanLeave))]
	void Quit() => QuitRequested?.Invoke(this, EventArgs.Empty);
}
