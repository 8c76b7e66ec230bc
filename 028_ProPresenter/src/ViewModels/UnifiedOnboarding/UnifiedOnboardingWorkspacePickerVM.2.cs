/*
 * Holds the workspace list for the onboarding picker and the selected row, and turns button
 * presses into the Opened, CreateNewRequested and QuitRequested events for the owner to handle.
 * Local rows arrive through the constructor. Cloud rows are inserted later by ShowCloud and
 * removed by ClearCloud, which reselects when the selection is gone. OpenCommand is re-evaluated
 * whenever Selected or IsCheckingAccount changes.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using Pro.Localization;
using Pro.Localization.Services;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// Workspace picker step. Local workspaces are supplied up front;
/// cloud workspaces are inserted later.
public sealed partial class UnifiedOnboardingWorkspacePickerVM : ObservableObject, IUnifiedOnboardingWorkspacePickerVM
{
    public event EventHandler? Opened;
    public event EventHandler? CreateNewRequested;
    public event EventHandler? QuitRequested;

    public UnifiedOnboardingWorkspacePickerVM(
        IReadOnlyList<UnifiedOnboardingWorkspaceRowVM> workspaces,
        ILocalization localization)
    {
        Rows = new ObservableCollection<UnifiedOnboardingWorkspaceRowVM>(workspaces);
        // Starts on the last-opened row, else the first row, else null. Setting the backing field
        // directly raises no change notification during construction.
        _selected = workspaces.FirstOrDefault(row => row.IsLastOpened) ?? workspaces.FirstOrDefault();
        var culture = LocalizedStrings.LoadedCulture ?? CultureInfo.InvariantCulture;
        // Tags are upper-cased with the loaded culture, or the invariant culture when none is
        // loaded.
        LocalTag = localization.Get("UNIFIED_ONBOARDING_PICKER_LOCAL_tag").ToUpper(culture);
        LastOpenedTag = localization.Get("UNIFIED_ONBOARDING_PICKER_LAST_OPENED_tag").ToUpper(culture);
    }

    public ObservableCollection<UnifiedOnboardingWorkspaceRowVM> Rows { get; }
    public IReadOnlyList<IUnifiedOnboardingWorkspaceRowVM> Workspaces => Rows;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(OpenCommand))]
    private IUnifiedOnboardingWorkspaceRowVM? _selected;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(OpenCommand))]
    private bool _isCheckingAccount;

    public string LocalTag { get; }
    public string LastOpenedTag { get; }

    public void ShowCloud(IEnumerable<UnifiedOnboardingWorkspaceRowVM> workspaces)
    {
        // Cloud rows go right after a last-opened row at index 0, otherwise at the top, and keep
        // their given order; for example [A(last), B] plus [C, D] becomes [A, C, D, B].
        var insertAt = Rows.Count > 0 && Rows[0].IsLastOpened ? 1 : 0;
        foreach (var workspace in workspaces) Rows.Insert(insertAt++, workspace);
    }

    /// Removes the cloud rows and reselects if the selection went with them.
    public void ClearCloud()
    {
        // ToList takes a snapshot first, because removing from Rows while enumerating it would
        // throw.
        foreach (var workspace in Rows.Where(row => row.IsCloud).ToList()) Rows.Remove(workspace);
        if (Selected == null || !Rows.Contains(Selected))
            Selected = Rows.FirstOrDefault(row => row.IsLastOpened) ?? Rows.FirstOrDefault();
    }

    /// <summary>
    /// Open stays disabled with no selection or while an account check is running.
    /// </summary>
    private bool CanOpen() => Selected != null && !IsCheckingAccount;
    [RelayCommand(CanExecute = nameof(CanOpen))]
    private void Open() => Opened?.Invoke(this, EventArgs.Empty);
    [RelayCommand]
    private void CreateNewWorkspace() => CreateNewRequested?.Invoke(this, EventArgs.Empty);
    [RelayCommand]
    private void Quit() => QuitRequested?.Invoke(this, EventArgs.Empty);
}
