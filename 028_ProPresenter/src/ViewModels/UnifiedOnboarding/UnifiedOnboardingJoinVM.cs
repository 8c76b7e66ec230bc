using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using ProPresenter.UI.ViewModels.Welcome;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// The Join a workspace page of the first-launch surface: the account's cloud workspaces
/// and the Join and create choice.
/// </summary>
public sealed partial class UnifiedOnboardingJoinVM : ObservableObject, IUnifiedOnboardingJoinVM
{
    private readonly IWelcomeJoinWorkspaceVM _join;
    /// <summary>
    /// Set only by OpenAfterBeforeOpen and cleared by the next Open, so the BeforeOpen check is
    /// skipped for exactly one open.
    /// </summary>
    private bool _askedBeforeOpen;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(OpenCommand))]
    private IWorkspaceInfo? _selectedWorkspace;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(OpenCommand))]
    [NotifyCanExecuteChangedFor(nameof(CreateNewWorkspaceCommand))]
    [NotifyCanExecuteChangedFor(nameof(QuitCommand))]
    private bool _isJoining;

    public UnifiedOnboardingJoinVM(IWelcomeJoinWorkspaceVM join)
    {
        _join = join;
        Refresh();
    }

    public event EventHandler? CreateRequested;

    public event EventHandler? QuitRequested;

    /// <summary>
    /// Asked before each fresh Open: true cancels the open and stays on the page,
    /// false proceeds.
    /// </summary>
    public Func<IWorkspaceInfo, bool>? BeforeOpen { get; set; }

    public ObservableCollection<IWorkspaceInfo> Workspaces => _join.Workspaces;

    /// <summary>
    /// Refreshes the listing after it resettles, keeping the chosen workspace when it is
    /// still listed; otherwise the first one, or none.
    /// </summary>
    public void Refresh()
    {
        // The id is captured before Initialize because the listing may be rebuilt with new items.
        // The match is by Id, not by reference.
        string? selectedId = SelectedWorkspace?.Id;
        _join.Initialize();

        SelectedWorkspace = Workspaces.FirstOrDefault(w => w.Id == selectedId)
                            ?? Workspaces.FirstOrDefault();
    }

    /// <summary>
    /// Carries the join on after its before-open warning was acknowledged on this page.
    /// </summary>
    public void OpenAfterBeforeOpen()
    {
        _askedBeforeOpen = true;
        OpenCommand.Execute(null);
    }

    private bool CanOpen() => SelectedWorkspace is not null && !IsJoining;

    private bool CanLeave() => !IsJoining;

    [RelayCommand(CanExecute = nameof(CanOpen))]
    private async Task Open()
    {
        // A true answer stops here, so the page can show its warning and later resume through
        // OpenAfterBeforeOpen. A null BeforeOpen, or a false answer, lets the join proceed.
        if (!_askedBeforeOpen && SelectedWorkspace is { } selected && BeforeOpen?.Invoke(selected) == true)
            return;

        _askedBeforeOpen = false;
        // While a join runs, Open, Create and Quit are disabled. The finally block re-enables them
        // even when the join throws.
        IsJoining = true;
        try
        {
            await _join.JoinSelectedWorkspaceCommand.ExecuteAsync(SelectedWorkspace);
        }
        finally
        {
            IsJoining = false;
        }
    }

    [RelayCommand(CanExecute = nameof(CanLeave))]
    private void CreateNewWorkspace() => CreateRequested?.Invoke(this, EventArgs.Empty);

    [RelayCommand(CanExecute = nameof(CanLeave))]
    private void Quit() => QuitRequested?.Invoke(this, EventArgs.Empty);
}
