/*
 * Holds the name for a new workspace on the choice step without creating anything. Continue is
 * enabled only when the name is not blank and the destination reports no Cloud name conflict. Each
 * edit passes through the Local form's sanitizer. The destination's NameTakenMessage notifications
 * are relayed so the view and the Continue command re-evaluate. IsCreating is always false and
 * Quit does nothing.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using ProPresenter.ViewModels.Welcome;
using Pro.Localization.Services;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

public sealed partial class UnifiedOnboardingCreateChoiceVM : ObservableObject, IUnifiedOnboardingCreateVM
{
	readonly UnifiedOnboardingWelcomeVM _destination;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(NameTakenMessage))]
	[NotifyCanExecuteChangedFor(nameof(ContinueCommand))]
	string _workspaceName;

	public UnifiedOnboardingCreateChoiceVM(UnifiedOnboardingWelcomeVM destination, ILocalization localization)
	{
		_destination = destination;
		_workspaceName = localization.Get("CLOUDWORKSPACE_DEFAULT_WORKSPACE_name");

		// The destination computes the name-taken message, so this is the only way this view model
		// learns that the message has changed.
		_destination.PropertyChanged += (_, e) =>
		{
			if (e.PropertyName == nameof(NameTakenMessage))
			{
				OnPropertyChanged(nameof(NameTakenMessage));
				// Continue's enabled state depends on NameTakenMessage, so the command must be
				// re-queried whenever the message changes.
				ContinueCommand.NotifyCanExecuteChanged();
			}
		};
	}

	public event EventHandler? Continued;
	public event EventHandler? BackRequested;

	public IUnifiedOnboardingWelcomeVM Destination => _destination;

	/// <summary>
	/// Sync, on the path where Cloud was offered and reachable.
	/// </summary>
	public bool OnCloud => _destination.IsCloudSelected && _destination.IsCloudAvailable;

	/// <summary>
	/// Callers get the name without leading or trailing whitespace, even though the edited property
	/// may still contain it.
	/// </summary>
	public string ChosenWorkspaceName => WorkspaceName.Trim();
	public bool CanGoBack => true;
	public bool ShowsQuit => false;
	public bool IsCreating => false;
	public string? NameTakenMessage => _destination.CloudNameTakenMessage(WorkspaceName);

	bool CanContinue() =>
		!string.IsNullOrWhiteSpace(WorkspaceName) && NameTakenMessage is null;

	[RelayCommand(CanExecute = nameof(CanContinue))]
	Task Continue()
	{
		Continued?.Invoke(this, EventArgs.Empty);
		return Task.CompletedTask;
	}

	[RelayCommand]
	void Back() => BackRequested?.Invoke(this, EventArgs.Empty);

	[RelayCommand]
	void Quit()
	{
	}

	partial void OnWorkspaceNameChanged(string value)
	{
		//  The same character rule as the Local form.
		var sanitized = WelcomeCreateWorkspaceVM.SanitizeWorkspaceName(value);
		// The property is reassigned only when the sanitized name differs from the input with
		// trailing whitespace removed. Reassigning calls this handler again with the sanitized
		// text.
		if (sanitized != value.TrimEnd())
			WorkspaceName = sanitized;
	}
}
