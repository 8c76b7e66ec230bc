using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using ProPresenter.UI.ViewModels.Welcome;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// Real join-existing data for the unified onboarding's "Add a workspace" step: the user's
/// joinable cloud workspaces and the join action, built from the shared join steps view
/// model (<see cref="IWelcomeJoinWorkspaceVM"/>). This view IS onboarding, so no windows are
/// closed; the step hands off via <see cref="QuitRequested"/>. With no joinable workspaces
/// the step points back to "Create your first workspace".
/// </summary>
public sealed partial class UnifiedOnboardingJoinVM : ObservableObject, IUnifiedOnboardingJoinVM
{
    /// <summary>
    /// This shared join steps view model owns the workspace list and the join command; this class
    /// only keeps track of the selection and whether a join is running.
    /// </summary>
    private readonly IWelcomeJoinWorkspaceVM _join;

    /// <summary>
    /// Changing the selection re-evaluates Open, which needs a selected workspace.
    /// </summary>
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(OpenCommand))]
    private IWorkspaceInfo? _selectedWorkspace;

    /// <summary>
    /// While a join runs, Open, Create and Quit are all disabled, so the user cannot start a second
    /// join or leave the step partway through.
    /// </summary>
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(OpenCommand))]
    [NotifyCanExecuteChangedFor(nameof(CreateNewWorkspaceCommand))]
    [NotifyCanExecuteChangedFor(nameof(QuitCommand))]
    private bool _isJoining;

    public UnifiedOnboardingJoinVM(IWelcomeJoinWorkspaceVM join)
    {
        _join = join;
        // Loads the list right away so a first workspace is already selected when the view binds
        // to it.
        Refresh();
    }

    /// <summary>Bubbles up to the view, which closes itself to return to "Create your first workspace".</summary>
    public event EventHandler? CreateRequested;

    /// <summary>Bubbles up to the view, which closes to hand off to the real first workspace.</summary>
    public event EventHandler? QuitRequested;

    public ObservableCollection<IWorkspaceInfo> Workspaces => _join.Workspaces;

    public void Refresh()
    {
        // The selection is matched by Id rather than by reference, since Initialize may refill the
        // list with new items.
        string? selectedId = SelectedWorkspace?.Id;
        _join.Initialize();
        // If the earlier selection is gone, or there was none, this falls back to the first
        // workspace. An empty list leaves the selection null, which keeps Open disabled.
        SelectedWorkspace = Workspaces.FirstOrDefault(w => w.Id == selectedId) ?? Workspaces.FirstOrDefault();
    }

    private bool CanOpen() => SelectedWorkspace != null && !IsJoining;
    private bool CanLeave() => !IsJoining;

    [RelayCommand(CanExecute = nameof(CanOpen))]
    private async Task Open()
    {
        // Set before the await so the commands are disabled for the whole join, including when a
        // second click arrives during it.
        IsJoining = true;
        try
        {
            // CanOpen has already made sure the selection is not null; the null-forgiving operator
            // depends on that check.
            await _join.JoinSelectedWorkspaceCommand.ExecuteAsync(SelectedWorkspace!);
        }
        finally
        {
            // Runs even when the join throws, so a failed join never leaves the step locked with
            // every command disabled.
            IsJoining = false;
        }
    }

    [RelayCommand(CanExecute = nameof(CanLeave))]
    private void CreateNewWorkspace() => CreateRequested?.Invoke(this, EventArgs.Empty);

    [RelayCommand(CanExecute = nameof(CanLeave))]
    private void Quit() => QuitRequested?.Invoke(this, EventArgs.Empty);
}
