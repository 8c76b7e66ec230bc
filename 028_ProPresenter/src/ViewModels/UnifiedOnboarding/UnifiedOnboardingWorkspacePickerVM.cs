/*
 * The workspace picker's view model. It keeps a live list of workspace rows and a current
 * selection, which starts on the last-opened row or else the first row. ShowCloud splices cloud
 * rows into that list and ClearCloud takes them out again, reselecting when needed. Open is
 * enabled only while a row is selected and no account check is running. All three commands only
 * raise events, and the host decides what happens next.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Localization;
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;

namespace ProPresenter.ViewModels.UnifiedOnboarding
{
    /// <summary>Choose a workspace or create a new one.</summary>
    public sealed partial class UnifiedOnboardingWorkspacePickerVM : ObservableObject, IUnifiedOnboardingWorkspacePickerVM
    {
        /// <summary>
        /// Each change of selection re-evaluates whether OpenCommand can execute.
        /// </summary>
        [ObservableProperty, NotifyCanExecuteChangedFor(nameof(OpenCommand))]
        private IUnifiedOnboardingWorkspaceRowVM? _selected;

        /// <summary>
        /// While this is true, OpenCommand is disabled even with a row selected.
        /// </summary>
        [ObservableProperty, NotifyCanExecuteChangedFor(nameof(OpenCommand))]
        private bool _isCheckingAccount;

        public UnifiedOnboardingWorkspacePickerVM(IReadOnlyList<UnifiedOnboardingWorkspaceRowVM> workspaces, ILocalization localization)
        {
            Rows = new ObservableCollection<UnifiedOnboardingWorkspaceRowVM>(workspaces);
            // For rows [A, B(last opened)] B is selected; an empty list leaves the selection null,
            // so Open stays disabled.
            _selected = workspaces.FirstOrDefault(row => row.IsLastOpened) ?? workspaces.FirstOrDefault();
            // Tags are upper-cased with the loaded UI culture, falling back to the invariant
            // culture when none is loaded.
            CultureInfo culture = LocalizedStrings.LoadedCulture ?? CultureInfo.InvariantCulture;
            LocalTag = localization.Get("UNIFIED_ONBOARDING_PICKER_LOCAL_tag").ToUpper(culture);
            LastOpenedTag = localization.Get("UNIFIED_ONBOARDING_PICKER_LAST_OPENED_tag").ToUpper(culture);
        }

        public ObservableCollection<UnifiedOnboardingWorkspaceRowVM> Rows { get; }

        /// <summary>
        /// This is the same collection as Rows, so later inserts and removals show through it.
        /// </summary>
        public IReadOnlyList<IUnifiedOnboardingWorkspaceRowVM> Workspaces => Rows;

        public string LocalTag { get; }
    
        public string LastOpenedTag { get; }

        public event EventHandler? Opened;
        public event EventHandler? CreateNewRequested;
        public event EventHandler? QuitRequested;

        /// <summary>Inserts the cloud rows at the top, right after the last-opened row when that one leads the list.</summary>
        public void ShowCloud(IEnumerable<UnifiedOnboardingWorkspaceRowVM> workspaces)
        {
            // For rows [L(last opened), M] and cloud rows [C1, C2], the result is [L, C1, C2, M];
            // otherwise the cloud rows go in from index 0, in the given order.
            int index = Rows.Count > 0 && Rows[0].IsLastOpened ? 1 : 0;
            foreach (UnifiedOnboardingWorkspaceRowVM workspace in workspaces)
            {
                Rows.Insert(index++, workspace);
            }
        }

        /// <summary>Removes the cloud rows and reselects when the selection went with them.</summary>
        public void ClearCloud()
        {
            // The snapshot taken by ToList is required, because removing items from Rows while
            // enumerating it directly would throw.
            foreach (UnifiedOnboardingWorkspaceRowVM row in Rows.Where(row => row.IsCloud).ToList())
            {
                Rows.Remove(row);
            }
            // A selection that is still present is kept; otherwise the same fallback as the
            // constructor applies.
            if (Selected == null || !Rows.Contains<IUnifiedOnboardingWorkspaceRowVM>(Selected))
            {
                Selected = Rows.FirstOrDefault(row => row.IsLastOpened) ?? Rows.FirstOrDefault();
            }
        }

        private bool CanOpen() => Selected != null && !IsCheckingAccount;

        [RelayCommand(CanExecute = nameof(CanOpen))]
        private void Open() => Opened?.Invoke(this, EventArgs.Empty);

        [RelayCommand]
        private void CreateNewWorkspace() => CreateNewRequested?.Invoke(this, EventArgs.Empty);

        [RelayCommand]
        private void Quit() => QuitRequested?.Invoke(this, EventArgs.Empty);
    }
}
