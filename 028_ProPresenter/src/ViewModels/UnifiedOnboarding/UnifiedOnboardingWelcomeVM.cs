/*
 * Drives the onboarding welcome step, where the user chooses cloud or local storage for a
 * workspace, edits its name and gives one migration choice. The cloud access state feeds the
 * computed visibility flags. The generated observable properties raise change notifications and
 * re-check command availability. Most commands end in Answer, which keeps only the first choice
 * and raises Answered until Reopen clears it. The host pushes later state in through
 * UpdateCloudAccess and UpdateTakenCloudNames, and every command except LearnMore is disabled
 * while IsCheckingSeat is set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using ProPresenter.ViewModels.Workspaces;
using Pro.Localization;
using Pro.Localization.Services;

namespace ProPresenter.ViewModels.UnifiedOnboarding
{
    public sealed partial class UnifiedOnboardingWelcomeVM : ObservableObject, IUnifiedOnboardingWelcomeVM
    {
        private readonly ILocalization _localization;

        /// <summary>
        /// Holds cloud workspace names that are already in use and compares them ignoring case.
        /// UpdateTakenCloudNames replaces the whole set with trimmed entries, so "Main " and "main"
        /// count as the same name.
        /// </summary>
        private HashSet<string> _takenCloudNames = new(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Holds the user's explicit choice and stays null until SelectCloud or SelectLocal runs.
        /// UpdateCloudAccess reads it so a change in access keeps what the user picked, and
        /// defaults to cloud when nothing was picked.
        /// </summary>
        private bool? _pickedCloud;

        
        public event EventHandler? Answered;

        
        public event EventHandler? SignInRequested;

        
        public event EventHandler? BackRequested;

        
        public event EventHandler? LearnMoreRequested;

        
        public string Message =>
            _localization.Get("UNIFIED_ONBOARDING_WELCOME_message", WorkspaceName)
        ;

        
        public string CloudBadge { get; }

        
        public bool ShowsCloud { get; }

        
        public bool IsCloudAvailable =>
            ShowsCloud && CloudAccess == UnifiedOnboardingCloudAccess.Available
        ;

        public bool IsCheckingCloud =>
            ShowsCloud && CloudAccess == UnifiedOnboardingCloudAccess.Checking
        ;

        
        public bool ShowsSignIn =>
            ShowsCloud && CloudAccess == UnifiedOnboardingCloudAccess.SignedOut
        ;

        
        /// <summary>
        /// JoinWorkspace checks this same flag before it answers, so a hidden link can't produce a
        /// join.
        /// </summary>
        public bool ShowsJoinLink =>
            IsCloudAvailable && OrganizationHasCloudWorkspaces
        ;

        
        /// <summary>
        /// Gives a localized explanation only for the states where cloud can't be used yet.
        /// Available and any other value give null.
        /// </summary>
        public string? CloudUnavailableHelp => CloudAccess switch
        {
            UnifiedOnboardingCloudAccess.Checking => _localization.Get("UNIFIED_ONBOARDING_CLOUD_CHECKING_message"),
            UnifiedOnboardingCloudAccess.SignedOut => _localization.Get(
                "UNIFIED_ONBOARDING_WELCOME_CLOUD_SIGNED_OUT_help"
            ),
            UnifiedOnboardingCloudAccess.NoSubscription => _localization.Get(
                "UNIFIED_ONBOARDING_WELCOME_CLOUD_NO_SUBSCRIPTION_help"
            ),
            UnifiedOnboardingCloudAccess.Offline => _localization.Get(
                "UNIFIED_ONBOARDING_WELCOME_CLOUD_OFFLINE_help"
            ),
            _ => null,
        };

        public bool IsLocalSelected => !IsCloudSelected;

        /// <summary>
        /// Quit and the links appear only on a first step, where there is nowhere to go back to.
        /// </summary>
        public bool ShowsQuit => !CanGoBack;

        public bool ShowsLinks => !CanGoBack;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(Message))]
        private string _workspaceName = null!;

        /// <summary>
        /// OnNewWorkspaceNameChanged filters this value. Each change re-evaluates the taken-name
        /// message and whether Continue can run.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(NameTakenMessage))]
        [NotifyCanExecuteChangedFor(nameof(ContinueCommand))]
        private string _newWorkspaceName = null!;

        /// <summary>
        /// The taken-name check only applies when cloud is selected, so toggling this refreshes
        /// both the message and Continue.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(IsLocalSelected))]
        [NotifyPropertyChangedFor(nameof(NameTakenMessage))]
        [NotifyCanExecuteChangedFor(nameof(ContinueCommand))]
        private bool _isCloudSelected;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(IsCloudAvailable))]
        [NotifyPropertyChangedFor(nameof(IsCheckingCloud))]
        [NotifyPropertyChangedFor(nameof(ShowsSignIn))]
        [NotifyPropertyChangedFor(nameof(CloudUnavailableHelp))]
        [NotifyPropertyChangedFor(nameof(ShowsJoinLink))]
        private UnifiedOnboardingCloudAccess _cloudAccess;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(ShowsJoinLink))]
        private bool _organizationHasCloudWorkspaces;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(ShowsQuit))]
        [NotifyPropertyChangedFor(nameof(ShowsLinks))]
        private bool _canGoBack;

        /// <summary>
        /// Each gated command must be told to re-query CanExecute here, otherwise buttons stay
        /// enabled or disabled after the seat check ends.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(
            nameof(SelectCloudCommand)
        )]
        [NotifyCanExecuteChangedFor(
            nameof(SelectLocalCommand)
        )]
        [NotifyCanExecuteChangedFor(
            nameof(SignInCommand)
        )]
        [NotifyCanExecuteChangedFor(
            nameof(ContinueCommand)
        )]
        [NotifyCanExecuteChangedFor(
            nameof(CreateNewWorkspaceCommand)
        )]
        [NotifyCanExecuteChangedFor(
            nameof(JoinWorkspaceCommand)
        )]
        [NotifyCanExecuteChangedFor(
            nameof(QuitCommand)
        )]
        [NotifyCanExecuteChangedFor(
            nameof(BackCommand)
        )]
        [NotifyCanExecuteChangedFor(
            nameof(UpgradeLocallyCommand)
        )]
        private bool _isCheckingSeat;

        
        public UnifiedOnboardingWelcomeVM(
            string workspaceName,
            bool showsCloud,
            UnifiedOnboardingCloudAccess cloudAccess,
            ILocalization localization
        )
        {
            // Writing the backing fields directly raises no notifications and skips
            // OnNewWorkspaceNameChanged, so the initial name is not run through the character
            // filter.
            _workspaceName = workspaceName;
            _newWorkspaceName = workspaceName;
            ShowsCloud = showsCloud;
            _localization = localization;
            // Must be assigned before the cloud selection below, because IsCloudAvailable reads
            // CloudAccess.
            _cloudAccess = cloudAccess;
            // Uppercases with the loaded UI culture when one is set, otherwise with the invariant
            // culture.
            CloudBadge = localization
                .Get("UNIFIED_ONBOARDING_WELCOME_CLOUD_badge")
                .ToUpper(LocalizedStrings.LoadedCulture ?? CultureInfo.InvariantCulture)
            ;
            // Cloud starts selected only when it is usable, while _pickedCloud stays null so later
            // access updates may still change the selection.
            _isCloudSelected = IsCloudAvailable;
        }

        partial void OnWorkspaceNameChanged(string value)
        {
            // Resets the editable name whenever the workspace name changes, which discards any
            // edits the user made.
            NewWorkspaceName = value;
        }

        partial void OnNewWorkspaceNameChanged(string value)
        {
            // Removes every character that Path.GetInvalidFileNameChars lists for the platform.
            // Assigning the result re-enters this handler, but the filtered value then matches, so
            // it stops after one extra pass.
            var filtered = new string(value.Where(c => !InvalidNameCharacters.Contains(c)).ToArray());
            if (filtered != value)
                NewWorkspaceName = filtered;
        }



        /* Misc. */

        public string ChosenWorkspaceName => NewWorkspaceName.Trim();

        /// <summary>
        /// Checks the trimmed name, so a trailing space doesn't hide a collision.
        /// </summary>
        public string? NameTakenMessage => CloudNameTakenMessage(ChosenWorkspaceName);

        public LegacyWorkspaceMigrationChoice? Choice { get; private set; }

        private bool CanChoose() => !IsCheckingSeat;

        /// <summary>
        /// Continue needs no seat check running, a non-empty trimmed name and no taken-name clash.
        /// </summary>
        private bool CanContinue() =>
            CanChoose() && ChosenWorkspaceName.Length > 0 && NameTakenMessage is null
        ;

        /* Methods. */

        [RelayCommand(CanExecute = nameof(CanChoose))]
        private void SelectCloud()
        {
            // Does nothing unless cloud is usable, so the pick isn't recorded while signed out or
            // offline.
            if (IsCloudAvailable)
            {
                _pickedCloud = true;
                IsCloudSelected = true;
            }
        }

        [RelayCommand(CanExecute = nameof(CanChoose))]
        private void SelectLocal()
        {
            _pickedCloud = false;
            IsCloudSelected = false;
        }

        [RelayCommand(CanExecute = nameof(CanChoose))]
        private void SignIn()
        {
            SignInRequested?.Invoke(this, EventArgs.Empty);
        }

        [RelayCommand]
        private void LearnMore()
        {
            LearnMoreRequested?.Invoke(this, EventArgs.Empty);
        }

        [RelayCommand(CanExecute = nameof(CanContinue))]
        private void Continue()
        {
            Answer(LegacyWorkspaceMigrationChoice.Migrate);
        }

        [RelayCommand(CanExecute = nameof(CanChoose))]
        private void UpgradeLocally()
        {
            // Falls back to the original workspace name when the trimmed edit is empty.
            // SelectLocal then clears the taken-name message, and Continue is called directly, so
            // CanContinue is not consulted.
            if (ChosenWorkspaceName.Length == 0)
                NewWorkspaceName = WorkspaceName;
            SelectLocal();
            Continue();
        }

        [RelayCommand(CanExecute = nameof(CanChoose))]
        private void CreateNewWorkspace()
        {
            Answer(LegacyWorkspaceMigrationChoice.CreateNewWorkspace);
        }

        [RelayCommand(CanExecute = nameof(CanChoose))]
        private void JoinWorkspace()
        {
            // Answers only when the join link is showing.
            if (ShowsJoinLink)
                Answer(LegacyWorkspaceMigrationChoice.JoinWorkspace);
        }

        [RelayCommand(CanExecute = nameof(CanChoose))]
        private void Quit()
        {
            Answer(LegacyWorkspaceMigrationChoice.Quit);
        }

        [RelayCommand(CanExecute = nameof(CanChoose))]
        private void Back()
        {
            BackRequested?.Invoke(this, EventArgs.Empty);
        }

        
        /// <summary>
        /// Clearing Choice lets Answer accept and announce a new choice. Names, selection and
        /// access stay as they were.
        /// </summary>
        public void Reopen()
        {
            Choice = null;
        }

        public void JoinPickedWorkspace()
        {
            // Unlike JoinWorkspace, this does not check ShowsJoinLink.
            Answer(LegacyWorkspaceMigrationChoice.JoinWorkspace);
        }

        
        public void UpdateCloudAccess(UnifiedOnboardingCloudAccess access)
        {
            CloudAccess = access;
            // Example: with no pick, Checking to Available selects cloud. If the user picked
            // local, it stays local. Going Offline deselects cloud but keeps _pickedCloud, so
            // returning to Available restores the user's pick.
            IsCloudSelected = IsCloudAvailable && (_pickedCloud ?? true);
        }

        
        public void UpdateTakenCloudNames(IEnumerable<string> names)
        {
            _takenCloudNames = names
                .Select(name => name.Trim())
                .ToHashSet(StringComparer.OrdinalIgnoreCase)
            ;
            // The set is not an observable property, so the dependent message and the Continue
            // state must be notified by hand.
            OnPropertyChanged(nameof(NameTakenMessage));
            ContinueCommand.NotifyCanExecuteChanged();
        }

        public string? CloudNameTakenMessage(string name)
        {
            // Names only collide when cloud is selected, and the lookup trims the name and ignores
            // case, the same way the set was built.
            if (!IsCloudSelected || !_takenCloudNames.Contains(name.Trim()))
                return null;
            return _localization.Get("UNIFIED_ONBOARDING_WELCOME_NAME_TAKEN_message", name.Trim());
        }

        public static bool SameName(string name, string other)
        {
            // Uses the same trim and case-insensitive rule as the taken-name set, so "Team" and "
            // team " are equal.
            return string.Equals(name.Trim(), other.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private void Answer(LegacyWorkspaceMigrationChoice choice)
        {
            // The first answer wins, and later calls are ignored until Reopen runs, so Answered
            // fires once per opening.
            if (Choice is not null)
                return;
            Choice = choice;
            Answered?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The set of characters comes from the running platform, so which names get filtered can
        /// differ between operating systems.
        /// </summary>
        private static readonly char[] InvalidNameCharacters = Path.GetInvalidFileNameChars();
    }
}
