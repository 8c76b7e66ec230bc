/*
 * Runs the onboarding window shown during launch, either to upgrade a legacy workspace or, on
 * first launch, to join or create a workspace. The migration window lives on its own STA thread
 * (WindowDispatcher), while the launch code calls in from _launchDispatcher. Run marshals
 * synchronous calls to that thread, OnLaunchThreadAsync sends service work back to the launch
 * thread, and OutOfReachAsync disables the window while such work is out.
 * ConfirmMigratingLegacyWorkspaceAsync resolves with the user's choice; the caller then uses
 * ShowUpgradeProgress, HoldMainWindow, ShowUpgradeFinished and ShowShortfall, and disposing the
 * progress handle ends the upgrade. Fields such as _convertToCloud, _newName, _showedPlan and
 * _shortfall carry the answers from the question pages into the upgrade, cloud conversion and
 * final pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reactive.Disposables;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using Pro.Common.Background;
using Pro.Common.FeatureFlag;
using Pro.Common.Strings;
using Pro.Common.Startup;
using Pro.Common.Utility;
using Pro.Common.HTTP;
using Pro.Common.Win32;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Workspace;
using Pro.Interprocess;
using Pro.Localization.Services;
using Pro.UI.DependencyInjection;
using ProPresenter.UI.UnifiedOnboarding;
using ProPresenter.UI.ViewModels.MediaOnDemand;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.DO;
using ProPresenter.DO.CloudOnboarding.Model;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;
using ProPresenter.ViewModels.FeedbackCrash;
using ProPresenter.ViewModels.Workspaces;

namespace ProPresenter.ViewModels.UnifiedOnboarding
{
    public sealed class UnifiedOnboardingWindowHost : ILegacyWorkspaceMigrationConfirmation, IUnifiedOnboardingWindow
    {
        /// <summary>
        /// The window hook in CreateWindow forwards every message numbered at or above this value
        /// to _messages on the launch thread; lower-numbered messages pass through untouched.
        /// </summary>
        private const int RegisteredMessages = 49152;
        /// <summary>
        /// The total number of cloud listing calls in LoadCloudAsync, counting the first. With 5
        /// calls and the default 2 second CloudListRetryDelay, a listing that keeps returning null
        /// waits about 8 seconds in delays before it is treated as empty.
        /// </summary>
        private const int CloudListAttempts = 5;

        private readonly ILocalization _localization;
        private readonly IFlagService _flagService;
        private readonly IAfterStartupCompleteQueue _afterStartupCompleteQueue;
        private readonly Func<ProPresenter.UI.ViewModels.Welcome.IAdditionalResourcesVM> _resources;
        private readonly IHyperlinkService _hyperlinkService;
        private readonly IWebSourceProvider _webSourceProvider;
        private readonly Func<UnifiedOnboardingCloudConversion> _cloudConversion;
        private readonly IManageMediaAutoMaticallyProvider _manageMedia;
        private readonly UnifiedOnboardingAccount _account;
        private readonly IUnifiedOnboardingCloudPlan _cloudPlan;
        private readonly Func<UnifiedOnboardingFirstLaunch> _firstLaunch;
        private readonly ICrashReportUserFeedbackDialogProvider _feedback;
        private readonly IUnifiedOnboardingWorkspaces _workspaces;
        private readonly IMessages<AppMessages> _messages;
        private readonly IApp _app;
        /// <summary>
        /// Stays null until the WindowDispatcher getter starts the window thread, unless a value is
        /// supplied through init.
        /// </summary>
        private Dispatcher _windowDispatcher;
        /// <summary>
        /// Taken at construction: the application's dispatcher when one exists, otherwise the
        /// constructing thread's. Comparing a window's Dispatcher with this one tells whether the
        /// window shares the launch thread, as LaunchOwner and BringForward do.
        /// </summary>
        private readonly Dispatcher _launchDispatcher = Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher;
        /// <summary>
        /// The window that upgrade calls act on. Ask sets it just before showing the window. It is
        /// cleared when that window closes, or when a Join or Create answer hands the window over
        /// to _waitingWindow.
        /// </summary>
        private UnifiedOnboardingWindow _window;
        /// <summary>
        /// A window kept open with a wait cursor after a Join or Create answer. Its Closing handler
        /// cancels while it is still this field, so only CloseWaitingWindow, which clears the field
        /// first, can close it.
        /// </summary>
        private UnifiedOnboardingWindow _waitingWindow;
        private Window _splash;
        /// <summary>
        /// Set by ShowDownloadGate and taken by ShowUpgrade, so the gate's view model carries on as
        /// the upgrading view model. Back from the gate clears it.
        /// </summary>
        private UnifiedOnboardingUpgradingVM _downloadGate;
        /// <summary>
        /// The upgrading view model currently on screen; ShowUpgradeFinished needs it, and
        /// EndUpgrade clears it.
        /// </summary>
        private UnifiedOnboardingUpgradingVM _upgradingPage;
        private string _workspaceName = string.Empty;
        /// <summary>
        /// Starts as an already-completed true, so awaiting it when no rename was started reads as
        /// success. FinishUpgradeAsync replaces it when a new name was chosen.
        /// </summary>
        private Task<bool> _renamed = Task.FromResult(true);
        /// <summary>
        /// True while the upgrade, a rename or a cloud conversion runs. KeepOpenWhileUpgrading
        /// cancels closing while it is set, and ShowWaitingShortfall defers the shortfall page
        /// until it clears.
        /// </summary>
        private bool _upgrading;
        /// <summary>
        /// Set when the welcome answer is Migrate with cloud selected. It is cleared again if the
        /// seat check fails or cloud is deselected during that check.
        /// </summary>
        private bool _convertToCloud;
        /// <summary>
        /// Whether the storage plan page was shown; StepTitles adds the storage step only when this
        /// is set.
        /// </summary>
        private bool _showedPlan;
        /// <summary>
        /// Set when a cloud conversion was wanted but the workspace stayed local, so MovedToCloud
        /// reads false and the local ready page is shown.
        /// </summary>
        private bool _stayedLocal;
        /// <summary>
        /// Set through KeepUpgradeLocal. It makes a pending rename count as failed, and during a
        /// cloud conversion it shows the cloud-unavailable state instead.
        /// </summary>
        private bool _keepLocal;
        /// <summary>
        /// A shortfall waiting to be shown. ShowWaitingShortfall nulls it once its page is up, so
        /// the page is shown only once.
        /// </summary>
        private LegacyMigrationShortfall _shortfall;
        private string _shortfallWorkspacePath;
        /// <summary>
        /// The main window, held back until the onboarding window closes; ShowHeldMainWindow then
        /// shows it on the launch thread.
        /// </summary>
        private Window _heldMainWindow;
        /// <summary>
        /// Null unless Migrate was chosen with a name different from the workspace's current one.
        /// </summary>
        private string _newName;
        private string _joinCloudName = string.Empty;
        /// <summary>
        /// Record the name, cloud choice and whether the plan was shown for a new workspace, taken
        /// from the create choice at the moment PickNewWorkspace runs.
        /// </summary>
        private string _createName;
        private bool _createOnCloud;
        private bool _createShowedPlan;
        /// <summary>
        /// The key "upgrade:" followed by the workspace name, set when the media behavior page is
        /// continued during an upgrade, and read by UpgradesCloudOnly.
        /// </summary>
        private string _upgradeMediaBehaviorKey;

        public TimeSpan JoinListTimeout { get; init; } = TimeSpan.FromSeconds(15);

        /// <summary>
        /// The wait between cloud listing attempts in LoadCloudAsync.
        /// </summary>
        public TimeSpan CloudListRetryDelay { get; init; } = TimeSpan.FromSeconds(2);

        /// <summary>
        /// How long CloudNameRefusalAsync waits for the cloud listing before refusing the move
        /// because the names could not be checked.
        /// </summary>
        public TimeSpan CloudNamesTimeout { get; init; } = TimeSpan.FromSeconds(15);

        public UnifiedOnboardingWindowHost(ILocalization localization, IFlagService flagService,
            IAfterStartupCompleteQueue afterStartupCompleteQueue, Func<ProPresenter.UI.ViewModels.Welcome.IAdditionalResourcesVM> resources,
            IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider, Func<UnifiedOnboardingCloudConversion> cloudConversion,
            IManageMediaAutoMaticallyProvider manageMedia, UnifiedOnboardingAccount account, IUnifiedOnboardingCloudPlan cloudPlan,
            Func<UnifiedOnboardingFirstLaunch> firstLaunch, ICrashReportUserFeedbackDialogProvider feedback,
            IUnifiedOnboardingWorkspaces workspaces, IMessages<AppMessages> messages, IApp app)
        {
            _localization = localization;
            _flagService = flagService;
            _afterStartupCompleteQueue = afterStartupCompleteQueue;
            _resources = resources;
            _hyperlinkService = hyperlinkService;
            _webSourceProvider = webSourceProvider;
            _cloudConversion = cloudConversion;
            _manageMedia = manageMedia;
            _account = account;
            _cloudPlan = cloudPlan;
            _firstLaunch = firstLaunch;
            _feedback = feedback;
            _workspaces = workspaces;
            _messages = messages;
            _app = app;
        }

        /// <summary>
        /// Reads only _window, so a window handed over to _waitingWindow counts as closed here.
        /// </summary>
        public bool IsOpen => _window is not null;

        public bool HoldsMainWindow => _heldMainWindow is not null;

        /// <summary>
        /// Set on entry to both the migration flow and the first-launch flow, before any window is
        /// shown.
        /// </summary>
        public bool AskedThisLaunch { get; private set; }

        public bool JoinsCloudWorkspace { get; private set; }

        public bool CreatesNewWorkspace { get; private set; }

        /// <summary>
        /// Set when a cloud row is picked in the workspace picker, right after any media behavior
        /// page is continued.
        /// </summary>
        public Guid? JoinCloudId { get; private set; }

        /// <summary>
        /// Called by CreateWindow for each new window before it is shown, on the thread that
        /// creates the window.
        /// </summary>
        public System.Action<Window> PlaceWindow { get; init; }

        public ProPresenter.Services.LaunchTimingRecorder LaunchTiming { get; set; }

        public Dispatcher WindowDispatcher
        {
            // The first read starts the dedicated window thread and later reads reuse it; a value
            // supplied through init means no thread is started.
            get => _windowDispatcher ??= StartWindowThread();
            init => _windowDispatcher = value;
        }

        /// <summary>
        /// Measures the download size on the caller's side first, registers a startup item that the
        /// window's Closed handler completes, and marks onboarding as in progress; the Closed
        /// handler disposes that mark. Run blocks only until Ask has built and shown the window on
        /// WindowDispatcher. The returned task then completes when the user answers, or with Quit
        /// when the window closes first. A null download size means no download gate page is
        /// offered.
        /// </summary>
        public async Task<LegacyWorkspaceMigrationChoice> ConfirmMigratingLegacyWorkspaceAsync(string workspaceName, string workspacePath,
            Func<Task<string>> measureDownloadSize)
        {
            var downloadSize = await measureDownloadSize();
            _afterStartupCompleteQueue.AddStartup();
            AskedThisLaunch = true;
            var onboardingInProgress = _account.MarkOnboardingInProgress();
            // Run returns Ask's pending task as soon as the window is up; the await then waits for
            // the user's answer.
            return await Run(WindowDispatcher, () => Ask(workspaceName, workspacePath, downloadSize, measureDownloadSize, onboardingInProgress));
        }

        /// <summary>
        /// Shows the first-launch pages for the blank workspace the core created: join one of the
        /// account's workspaces, or create a new one. Returns once the window closes; true when a
        /// workspace was joined or created, false when the user quit.
        /// </summary>
        public bool RunFirstLaunch(Guid? launchBlankLocalId)
        {
            AskedThisLaunch = true;
            var firstLaunch = _firstLaunch();
            var finished = false;
            // Unlike Ask, this window is created on the calling thread, and ShowDialog below runs
            // its modal loop there.
            var window = CreateWindow();
            // Finish is given to both the join flow and the create flow, so whichever completes
            // sets finished and closes the window.
            var join = new UnifiedOnboardingJoinVM(firstLaunch.Join(launchBlankLocalId, Finish));
            var joinPage = new UnifiedOnboardingJoinPage { DataContext = join };
            var destination = new UnifiedOnboardingWelcomeVM(string.Empty, _flagService.IsFlagEnabled(Flag.NewNavigation),
                _account.Access, _localization);
            var create = new UnifiedOnboardingCreateVM(firstLaunch.Create(Finish), destination) { CanGoBack = true };
            var createPage = new UnifiedOnboardingCreatePage { DataContext = create };
            join.CreateRequested += (_, _) => window.Content = createPage;
            join.QuitRequested += (_, _) => window.Close();
            create.BackRequested += (_, _) =>
            {
                // The join model is refreshed before its page comes back into view.
                join.Refresh();
                window.Content = joinPage;
            };
            create.QuitRequested += (_, _) => window.Close();
            window.ContentRendered += (_, _) => HideSplash();
            window.Content = joinPage;
            // The in-progress flag covers only the time the dialog is up; the finally clears it
            // even if ShowDialog throws.
            firstLaunch.SetOnboardingInProgress(true);
            try
            {
                window.ShowDialog();
            }
            finally
            {
                firstLaunch.SetOnboardingInProgress(false);
            }
            // Only Finish sets finished, so closing through Quit or the window's close box returns
            // false.
            return finished;

            void Finish()
            {
                finished = true;
                window.Close();
            }
        }

        /// <summary>
        /// Must run on the window's thread. Builds every page and view model up front, wires their
        /// events, shows the window without blocking and returns the pending answer. Navigation
        /// only swaps window.Content between the welcome, picker, create choice, plan, what's
        /// changed, media behavior and gate pages. The answer is set through TrySetResult, so the
        /// first result wins and later ones, including the Quit from Closed, are ignored.
        /// </summary>
        private Task<LegacyWorkspaceMigrationChoice> Ask(string workspaceName, string workspacePath, string downloadSize,
            Func<Task<string>> measureDownloadSize, IDisposable onboardingInProgress)
        {
            // The welcome VM is created on the window's thread so its commands are invoked there.
            var welcome = new UnifiedOnboardingWelcomeVM(workspaceName, _flagService.IsFlagEnabled(Flag.NewNavigation),
                _account.Access, _localization) { OrganizationHasCloudWorkspaces = _account.OrganizationHasCloudWorkspaces };
            var answer = new TaskCompletionSource<LegacyWorkspaceMigrationChoice>();
            var welcomePage = new UnifiedOnboardingWelcomePage { DataContext = welcome };
            var signedOutUpgradePage = new UnifiedOnboardingSignedOutUpgradePage { DataContext = welcome };
            var signIn = new UnifiedOnboardingSignInVM(_account);
            var signInPage = new UnifiedOnboardingSignInPage { DataContext = signIn };
            var skippedSignIn = false;
            // Rows come from _workspaces.All in order, and only the first row gets true as its
            // third argument. That first row is also the starting value of opened, so picking it
            // does not select or measure it again.
            var picker = new UnifiedOnboardingWorkspacePickerVM(
                _workspaces.All.Select((workspace, index) => new UnifiedOnboardingWorkspaceRowVM(workspace.Name, workspace.Path, index == 0)).ToArray(), _localization);
            var pickerPage = new UnifiedOnboardingWorkspacePickerPage { DataContext = picker };
            var createDestination = new UnifiedOnboardingWelcomeVM(string.Empty, welcome.ShowsCloud, _account.Access, _localization);
            var createChoice = new UnifiedOnboardingCreateChoiceVM(createDestination, _localization);
            var createChoicePage = new UnifiedOnboardingCreatePage { DataContext = createChoice };
            // picked drops further Opened events once a row is being handled; a Back from the
            // following page clears it.
            var picked = false;
            // measuredRows makes local rows get measured once per Ask. listedCloud marks a cloud
            // listing as started, and listedAnyCloud records that a listing found at least one
            // workspace.
            var measuredRows = false;
            var listedCloud = false;
            var listedAnyCloud = false;
            // A listing a later one superseded is thrown away rather than shown.
            var cloudListing = 0;
            // The row whose path and download size workspacePath and downloadSize currently
            // describe.
            var opened = picker.Rows.FirstOrDefault();
            var window = CreateWindow();
            window.Content = welcomePage;
            window.ContentRendered += (_, _) => HideSplash();
            // Starts the cloud listing, when cloud is available, and the measuring of local rows
            // before the window is shown.
            Refresh();
            // The account can change while this window is showing, so its details are updated on
            // the window's thread.
            var watchingAccount = _account.Watch(() => window.Dispatcher.BeginInvoke(new Action(ApplyAccessChange)));
            welcome.SignInRequested += (_, _) => _account.SignIn();
            welcome.LearnMoreRequested += (_, _) => _hyperlinkService.Open(_webSourceProvider.DiscoverCloud);
            createDestination.SignInRequested += (_, _) => _account.SignIn();
            createDestination.LearnMoreRequested += (_, _) => _hyperlinkService.Open(_webSourceProvider.DiscoverCloud);
            signIn.Skipped += (_, _) =>
            {
                skippedSignIn = true;
                Refresh();
            };
            signIn.QuitRequested += (_, _) => window.Close();
            // ExecuteAsync starts the open without waiting for it in the event handler.
            picker.Opened += (_, _) => OpenPickedAsync().ExecuteAsync();
            // Setting picked keeps a stray Opened from acting while the create choice page is
            // showing; Back clears it again.
            picker.CreateNewRequested += (_, _) =>
            {
                picked = true;
                window.Content = createChoicePage;
            };
            createChoice.BackRequested += (_, _) =>
            {
                picked = false;
                window.Content = pickerPage;
            };
            var fetchingCreatePlan = false;
            // A cloud workspace fetches its storage plan first; a local one goes straight to
            // setup.
            createChoice.Continued += (_, _) =>
            {
                if (createChoice.OnCloud)
                {
                    PresentCreatePlanAsync().ExecuteAsync();
                    return;
                }
                PickNewWorkspace(afterPlan: false);
            };
            picker.QuitRequested += (_, _) => window.Close();
            // Going back to the picker also hides the welcome page's Back, since the picker is the
            // first page.
            welcome.BackRequested += (_, _) =>
            {
                picked = false;
                welcome.CanGoBack = false;
                window.Content = pickerPage;
            };
            // Closing is cancelled while _upgrading is set.
            window.Closing += KeepOpenWhileUpgrading;
            // Runs for every close. It releases the in-progress mark and clears _window only when
            // no other window has taken _window's place. It then shows any held main window,
            // completes the startup item on the launch thread and answers Quit, which is ignored
            // if an answer was already set.
            window.Closed += (_, _) =>
            {
                watchingAccount.Dispose();
                if (_window is null || _window == window)
                {
                    _launchDispatcher.InvokeAsyncIfRequired(onboardingInProgress.Dispose);
                    _window = null;
                }
                ShowHeldMainWindow();
                _launchDispatcher.InvokeAsyncIfRequired(_afterStartupCompleteQueue.CompleteStartup);
                answer.TrySetResult(LegacyWorkspaceMigrationChoice.Quit);
            };
            welcome.Answered += (_, _) =>
            {
                // No choice is treated as Quit.
                var choice = welcome.Choice ?? LegacyWorkspaceMigrationChoice.Quit;
                var name = welcome.ChosenWorkspaceName;
                _convertToCloud = choice is LegacyWorkspaceMigrationChoice.Migrate && welcome.IsCloudSelected;
                // Only a changed name is kept. For example, renaming "Main" to "Main 2" stores
                // "Main 2", while keeping "Main" stores null, so FinishUpgradeAsync starts no
                // rename.
                _newName = choice is LegacyWorkspaceMigrationChoice.Migrate && name != welcome.WorkspaceName
                    ? name
                    : null;
                JoinsCloudWorkspace = choice is LegacyWorkspaceMigrationChoice.JoinWorkspace;
                CreatesNewWorkspace = choice is LegacyWorkspaceMigrationChoice.CreateNewWorkspace;
                // The cloud path checks the seat and fetches the plan first, then comes back to
                // OfferChoice.
                if (_convertToCloud)
                {
                    OfferMovingToCloudAsync().ExecuteAsync();
                    return;
                }
                OfferChoice(BackToWelcome);

                // Chooses the next page in this order: what's changed (cloud with media not
                // managed automatically), then the media behavior page (cloud Migrate with it
                // enabled), then the download gate (Migrate with a size), and otherwise answers
                // directly. back is how each page returns to the one before it.
                void OfferChoice(Action back)
                {
                    if (ExplainsMedia)
                    {
                        ShowWhatsChanged(window, back, name, downloadSize, answer);
                        return;
                    }
                    if (choice is LegacyWorkspaceMigrationChoice.Migrate && AsksMediaBehavior)
                    {
                        ShowMediaBehaviorOrContinue(window, back, name, downloadSize, answer);
                        return;
                    }
                    if (choice is LegacyWorkspaceMigrationChoice.Migrate && downloadSize is not null)
                    {
                        ShowDownloadGate(window, back, name, downloadSize, answer);
                        return;
                    }
                    // From here the answer is set directly. Quit closes the window, Migrate leaves
                    // it open for the upgrade pages, and Join or Create keep it as a waiting
                    // window.
                    answer.TrySetResult(choice);
                    if (choice is LegacyWorkspaceMigrationChoice.Quit)
                    {
                        window.Close();
                        return;
                    }
                    if (choice is not LegacyWorkspaceMigrationChoice.Migrate)
                    {
                        // For Join or Create the window shows the seat-checking state and a wait
                        // cursor. Closing is refused while it is _waitingWindow, and _window is
                        // cleared so IsOpen is false and upgrade calls no longer find it.
                        // CloseWaitingWindow ends this state.
                        welcome.IsCheckingSeat = true;
                        window.Cursor = Cursors.Wait;
                        window.Closing += (_, e) => e.Cancel |= _waitingWindow == window;
                        _waitingWindow = window;
                        _window = null;
                    }
                }

                async Task OfferMovingToCloudAsync()
                {
                    var hasSeat = false;
                    PricingOptionsResponse plan = null;
                    welcome.IsCheckingSeat = true;
                    window.Cursor = Cursors.Wait;
                    try
                    {
                        // OutOfReachAsync disables the window and blocks closing while the seat
                        // check runs on the launch thread.
                        hasSeat = await OutOfReachAsync(window, _account.HasCloudSeatAsync);
                        if (hasSeat && welcome.IsCloudSelected)
                        {
                            // The plan is fetched only when there is a seat and cloud is still
                            // selected. LaunchOwner passes the window as owner only when it shares
                            // the launch thread.
                            plan = await OutOfReachAsync(window, () => _cloudPlan.FetchAsync(name, workspacePath, LaunchOwner(window)));
                        }
                    }
                    finally
                    {
                        window.ClearValue(Window.CursorProperty);
                        welcome.IsCheckingSeat = false;
                    }
                    // Without a seat, or if the user deselected cloud during the wait, the cloud
                    // conversion is dropped and the welcome page opens again.
                    if (!hasSeat || !welcome.IsCloudSelected)
                    {
                        _convertToCloud = false;
                        welcome.Reopen();
                        return;
                    }
                    // A null plan skips the plan page, so _showedPlan stays false and no storage
                    // step is listed.
                    if (plan is null)
                    {
                        OfferChoice(BackToWelcome);
                        return;
                    }
                    // Set before StepTitles runs so the storage step is included; the plan page is
                    // step 0.
                    _showedPlan = true;
                    var planVM = new UnifiedOnboardingCloudPlanVM(plan, _hyperlinkService, _webSourceProvider, _localization)
                    {
                        Steps = UnifiedOnboardingStep.For(StepTitles(), 0)
                    };
                    var cloudPlanPage = new UnifiedOnboardingCloudPlanPage { DataContext = planVM };
                    planVM.BackRequested += (_, _) => BackToWelcome();
                    // Back from any later page returns to this plan page rather than to the
                    // welcome page.
                    planVM.Continued += (_, _) => OfferChoice(() => window.Content = cloudPlanPage);
                    window.Content = cloudPlanPage;
                }
            };
            // Set before Show so that upgrade calls arriving once the answer is in find the
            // window.
            _window = window;
            window.Show();
            return answer.Task;

            // A signed-out user is shown the signed-out upgrade page in place of the welcome page.
            FrameworkElement DestinationPage() => welcome.ShowsSignIn ? signedOutUpgradePage : welcomePage;

            void Refresh()
            {
                LoadCloud();
                MeasureRows();
            }

            void MeasureRows()
            {
                // The guard makes this run once per Ask; only rows with a local path are measured.
                if (measuredRows) return;
                measuredRows = true;
                foreach (var row in picker.Rows
                    .Where(static row => row.LocalPath is not null))
                {
                    MeasureRowAsync(row).ExecuteAsync();
                }
            }

            async Task MeasureRowAsync(UnifiedOnboardingWorkspaceRowVM row)
            {
                // MeasureAsync gives a modified time and a size task. The modified text is shown
                // first, and the size once its task finishes; a null value leaves that field
                // empty.
                var (size, modified) = await _workspaces.MeasureAsync(row.LocalPath);
                row.Modified = modified is { } changed
                    ? UnifiedOnboardingWorkspaceRowVM.ModifiedText(changed.ToLocalTime(), DateTime.Now, _localization)
                    : null;
                var bytes = await size;
                row.Size = bytes is { } measured ? FormatByteHelper.BytesToReadableSizeFormat(measured) : null;
            }

            void LoadCloud()
            {
                // While cloud is available a listing is started, and LoadCloudAsync's own guard
                // keeps it to one.
                if (welcome.IsCloudAvailable)
                {
                    LoadCloudAsync().ExecuteAsync();
                }
                else if (!welcome.IsCheckingCloud && listedCloud)
                {
                    // The cloud went away after it was listed, so the listing is forgotten and
                    // a later one loads it afresh.
                    cloudListing++;
                    listedCloud = false;
                    listedAnyCloud = false;
                    picker.ClearCloud();
                    welcome.UpdateTakenCloudNames([]);
                    createDestination.UpdateTakenCloudNames([]);
                }
            }

            // Lists cloud workspaces once until LoadCloud resets listedCloud. A null result is
            // retried up to CloudListAttempts calls in all, and after that it becomes an empty
            // list. The listing number taken at the start lets a listing reset during the wait be
            // dropped.
            async Task LoadCloudAsync()
            {
                if (listedCloud) return;
                listedCloud = true;
                var listingWas = cloudListing;
                var cloud = await OnLaunchThreadAsync(_workspaces.CloudAsync);
                for (var attempt = 1; cloud is null && attempt < CloudListAttempts; attempt++)
                {
                    await Task.Delay(CloudListRetryDelay);
                    cloud = await OnLaunchThreadAsync(_workspaces.CloudAsync);
                }
                cloud ??= Array.Empty<UnifiedOnboardingCloudWorkspace>();
                // For example, a listing starts with listingWas 0; the cloud goes away, LoadCloud
                // raises cloudListing to 1, and this stale result is discarded.
                if (listingWas != cloudListing) return;
                welcome.UpdateTakenCloudNames(cloud.Select(static workspace => workspace.Name));
                createDestination.UpdateTakenCloudNames(cloud.Select(static workspace => workspace.Name));
                // Cloud rows have no local path and carry their CloudId, so OpenPickedAsync treats
                // them as joins.
                picker.ShowCloud(cloud.Select(workspace => new UnifiedOnboardingWorkspaceRowVM(workspace.Name, null, false)
                {
                    CloudId = workspace.CloudId,
                    Size = FormatByteHelper.BytesToReadableSizeFormat((long)workspace.Size),
                    Modified = workspace.Modified is { } modified
                        ? UnifiedOnboardingWorkspaceRowVM.ModifiedText(modified.LocalDateTime, DateTime.Now, _localization)
                        : null
                }));
                // listedAnyCloud keeps OrganizationHasCloudWorkspaces true when later access
                // changes recompute it.
                if (cloud.Count > 0)
                {
                    listedAnyCloud = true;
                    welcome.OrganizationHasCloudWorkspaces = true;
                }
                // listedCloud and measuredRows are both set by now, so this only matters if cloud
                // became unavailable during the listing; LoadCloud then clears what was just
                // shown.
                Refresh();
            }

            void ApplyAccessChange()
            {
                // Runs on the window's thread. Both welcome models take the new access, and
                // Refresh starts or clears the cloud listing to match it.
                welcome.UpdateCloudAccess(_account.Access);
                createDestination.UpdateCloudAccess(_account.Access);
                welcome.OrganizationHasCloudWorkspaces = _account.OrganizationHasCloudWorkspaces
                    || listedAnyCloud;
                Refresh();
            }

            async Task OpenPickedAsync()
            {
                // Ignored while a pick is already in progress or when nothing is selected.
                if (picked || picker.Selected is not UnifiedOnboardingWorkspaceRowVM row) return;
                picked = true;
                // A cloud row is a join. When the media behavior page is enabled it is asked
                // first, and otherwise the join setup page shows straight away.
                if (row.CloudId is { } cloudId)
                {
                    var joinMock = MediaBehaviorMock;
                    if (joinMock is { IsEnabled: true })
                    {
                        var joinMedia = UnifiedOnboardingMediaBehaviorVM.ForJoin(_localization, row.Name);
                        var joinMediaPage = new UnifiedOnboardingMediaBehaviorPage { DataContext = joinMedia };
                        joinMedia.BackRequested += (_, _) =>
                        {
                            picked = false;
                            window.Content = pickerPage;
                        };
                        joinMedia.Continued += (_, _) =>
                        {
                            // The choice is stored under the cloud id's string, which
                            // JoinsCloudOnly later looks up, and that id is recorded as asked.
                            joinMock.SetWorkspaceBehavior(joinMedia.Choice, row.Name, cloudId.ToString());
                            joinMock.LogSelection($"onboarding join Media Behavior page: {joinMedia.Choice}");
                            RecordMediaBehaviorAsked(cloudId.ToString());
                            JoinCloudId = cloudId;
                            _joinCloudName = row.Name;
                            window.Content = new UnifiedOnboardingUpgradingPage { DataContext = SetUpPage(true, row.Name) };
                            welcome.JoinPickedWorkspace();
                        };
                        window.Content = joinMediaPage;
                        return;
                    }
                    JoinCloudId = cloudId;
                    _joinCloudName = row.Name;
                    window.Content = new UnifiedOnboardingUpgradingPage { DataContext = SetUpPage(true, row.Name) };
                    welcome.JoinPickedWorkspace();
                    return;
                }
                // We're off the workspace list now, so the welcome page's Back returns to it.
                welcome.CanGoBack = true;
                // A different local row is selected in _workspaces on the launch thread and its
                // download size is measured again. Reassigning the workspacePath and downloadSize
                // parameters makes the later pages and the plan fetch use the new values.
                if (row != opened && row.LocalPath is { } path)
                {
                    opened = row;
                    welcome.WorkspaceName = row.Name;
                    workspacePath = path;
                    window.Cursor = Cursors.Wait;
                    try
                    {
                        downloadSize = await OnLaunchThreadAsync(() =>
                        {
                            _workspaces.Select(path);
                            return measureDownloadSize();
                        });
                    }
                    finally
                    {
                        window.ClearValue(Window.CursorProperty);
                    }
                    // If the user left the picker during the wait, the page they moved to is left
                    // alone.
                    if (window.Content != pickerPage) return;
                }
                window.Content = DestinationPage();
            }

            async Task PresentCreatePlanAsync()
            {
                // Further Continue clicks are dropped while a fetch is out. The path is empty
                // because the workspace does not exist yet.
                if (fetchingCreatePlan) return;
                fetchingCreatePlan = true;
                var name = createChoice.ChosenWorkspaceName;
                window.Cursor = Cursors.Wait;
                PricingOptionsResponse plan;
                try
                {
                    plan = await OutOfReachAsync(window, () => _cloudPlan.FetchAsync(name, string.Empty, LaunchOwner(window)));
                }
                finally
                {
                    window.ClearValue(Window.CursorProperty);
                    fetchingCreatePlan = false;
                }
                // A Back or a change of choice during the wait leaves things as they now are.
                if (window.Content != createChoicePage || !createChoice.OnCloud
                    || createChoice.ChosenWorkspaceName != name
                    || createChoice.NameTakenMessage is not null)
                {
                    return;
                }
                // Without a plan the workspace is created without the plan step.
                if (plan is null)
                {
                    PickNewWorkspace(afterPlan: false);
                    return;
                }
                var planVM = new UnifiedOnboardingCloudPlanVM(plan, _hyperlinkService, _webSourceProvider, _localization)
                {
                    ForCreate = true,
                    Steps = UnifiedOnboardingStep.For(CreateStepTitles(afterPlan: true), 0)
                };
                planVM.BackRequested += (_, _) => window.Content = createChoicePage;
                planVM.Continued += (_, _) =>
                {
                    // The choice is checked again because the user may have changed it after
                    // seeing the plan.
                    if (!createChoice.OnCloud || createChoice.NameTakenMessage is not null)
                    {
                        window.Content = createChoicePage;
                        return;
                    }
                    PickNewWorkspace(afterPlan: true);
                };
                window.Content = new UnifiedOnboardingCloudPlanPage { DataContext = planVM };
            }

            // Records the create choice for later use, shows the setup page with its steps, and
            // runs the welcome's create command.
            void PickNewWorkspace(bool afterPlan)
            {
                _createName = createChoice.ChosenWorkspaceName;
                _createOnCloud = createChoice.OnCloud;
                _createShowedPlan = afterPlan;
                window.Content = new UnifiedOnboardingUpgradingPage { DataContext = SetUpPage(false, createChoice.ChosenWorkspaceName, afterPlan) };
                welcome.CreateNewWorkspaceCommand.Execute(null);
            }

            // Clears the plan flag so that step lists built later leave out the storage step.
            void BackToWelcome()
            {
                _showedPlan = false;
                welcome.Reopen();
                window.Content = DestinationPage();
            }
        }

        /// <summary>
        /// Throws when no window is open. The upgrading page is put up synchronously on the
        /// window's thread, progress reports are posted to that thread, and disposing the handle
        /// runs EndUpgrade there.
        /// </summary>
        public IDisposable ShowUpgradeProgress(string workspaceName, out IProgress<ProgressUpdate> progress)
        {
            var window = _window ?? throw new InvalidOperationException("The onboarding window is not open.");
            var upgrading = Run(window.Dispatcher, () => ShowUpgrade(window, workspaceName));
            progress = new WindowThreadProgress(window.Dispatcher, upgrading);
            return Disposable.Create(() => window.Dispatcher.InvokeAsyncIfRequired(() => EndUpgrade(window, upgrading)));
        }

        private UnifiedOnboardingUpgradingVM ShowUpgrade(UnifiedOnboardingWindow window, string workspaceName)
        {
            // Reuses the download gate's view model when there is one, since it already shows the
            // upgrading page. Otherwise a new one is built, named with the new name when one was
            // chosen.
            var upgrading = _downloadGate ?? new UnifiedOnboardingUpgradingVM(_newName ?? workspaceName)
            {
                StepTitles = StepTitles(),
                UpgradeStep = UpgradeStep(),
                MediaIsCloudOnly = UpgradesCloudOnly()
            };
            _downloadGate = null;
            upgrading.Continued += (_, _) => ContinuePastUpgrade(window);
            // The download gate already shows the upgrading page, so it's kept.
            if (window.Content is not UnifiedOnboardingUpgradingPage)
            {
                window.Content = new UnifiedOnboardingUpgradingPage { DataContext = upgrading };
            }
            // Closing is blocked from here until EndUpgrade or a later step clears the flag.
            _upgrading = true;
            _upgradingPage = upgrading;
            _workspaceName = workspaceName;
            return upgrading;
        }

        /// <summary>
        /// Closes the window when the page never reported finishing or no main window is held. A
        /// kept-local cloud upgrade shows the cloud-unavailable state; anything else goes on to the
        /// rename and conversion.
        /// </summary>
        private void EndUpgrade(UnifiedOnboardingWindow window, UnifiedOnboardingUpgradingVM upgrading)
        {
            _upgrading = false;
            _upgradingPage = null;
            if (!upgrading.ReportedFinish || _heldMainWindow is null)
            {
                window.Close();
                return;
            }
            if (_convertToCloud && _keepLocal)
            {
                _stayedLocal = true;
                upgrading.ShowCloudUnavailable(
                    _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description"), null);
                return;
            }
            FinishUpgradeAsync(upgrading).ExecuteAsync();
        }

        private async Task FinishUpgradeAsync(UnifiedOnboardingUpgradingVM upgrading)
        {
            if (_newName is { } name)
            {
                // The rename starts here. With _keepLocal set it is counted as failed without
                // being tried.
                _renamed = _keepLocal ? Task.FromResult(false) : RenameAsync(name);
            }
            if (_convertToCloud)
            {
                // The cloud path awaits the rename inside ConvertToCloudAsync and stops there if
                // it failed.
                await ConvertToCloudAsync(upgrading);
                return;
            }
            if (!await _renamed)
            {
                // A failed rename puts the original name back on the page.
                upgrading.WorkspaceName = _workspaceName;
            }
            upgrading.Complete(false);
            // A shortfall that arrived during the upgrade is shown now that _upgrading is clear.
            ShowWaitingShortfall();
        }

        private async Task<bool> RenameAsync(string name)
        {
            // Closing stays blocked for the length of the rename, which runs on the launch thread
            // and is timed as setup work when LaunchTiming is set.
            _upgrading = true;
            var setupWork = LaunchTiming?.MeasureSetupWork();
            try
            {
                return await OnLaunchThreadAsync(() => _cloudConversion().RenameAsync(name));
            }
            finally
            {
                _upgrading = false;
                setupWork?.Dispose();
            }
        }

        private string RenameFailedMessage => _localization.Get(
            "UNIFIED_ONBOARDING_RENAME_FAILED_LOCAL_message",
            _localization.Get("LOCALWORKSPACE_GENERIC_ERROR_message"));

        public void HideSplashOnceShown(Window splash)
        {
            // Kept until the first onboarding window renders; HideSplash then hides it on the
            // launch thread.
            _splash = splash;
        }

        public void CloseWaitingWindow()
        {
            var window = _waitingWindow;
            // Cleared before closing so the Closing handler set in Ask no longer cancels.
            _waitingWindow = null;
            if (window is not null)
            {
                window.Dispatcher.InvokeAsyncIfRequired(window.Close);
            }
        }

        public void KeepUpgradeLocal()
        {
            _keepLocal = true;
        }

        // Returns `false` when there's no longer a window to show it in.
        public bool HoldMainWindow(Window mainWindow)
        {
            // Nothing is held once the window is gone. The Closed handler clears the field only if
            // it still holds this same window.
            if (_window is null) return false;
            _heldMainWindow = mainWindow;
            mainWindow.Closed += (_, _) =>
            {
                if (ReferenceEquals(_heldMainWindow, mainWindow)) _heldMainWindow = null;
            };
            return true;
        }

        public bool ShowUpgradeFinished()
        {
            var window = _window;
            if (window is null) return false;
            return Run(window.Dispatcher, () =>
            {
                // Returns false when no upgrade page is up; otherwise the page holds for the main
                // window, passing true for a local-only upgrade.
                if (_upgradingPage is null) return false;
                _upgradingPage.HoldForMainWindow(
                    _localization.Get("UNIFIED_ONBOARDING_UPGRADING_GETTING_READY_status"),
                    !_convertToCloud);
                return true;
            });
        }

        private async Task ConvertToCloudAsync(UnifiedOnboardingUpgradingVM upgrading)
        {
            // A failed rename stops the move to the cloud and shows the rename failure message
            // with the original name.
            if (!await _renamed)
            {
                _stayedLocal = true;
                upgrading.WorkspaceName = _workspaceName;
                upgrading.ShowCloudUnavailable(RenameFailedMessage, null);
                return;
            }
            _upgrading = true;
            var setupWork = LaunchTiming?.MeasureSetupWork();
            UnifiedOnboardingCloudRefusal refusal;
            try
            {
                // Captured on the window's thread, where this method runs and where the window
                // thread's sync context resumes awaits. Status callbacks arriving from the launch
                // thread are posted back through it.
                var windowThread = Dispatcher.CurrentDispatcher;
                // The names are checked before the move, so a taken name is refused before anything's touched.
                refusal = await CloudNameRefusalAsync()
                    ?? await OnLaunchThreadAsync(() => _cloudConversion().ConvertAsync(status =>
                        windowThread.InvokeAsyncIfRequired(() => upgrading.StartCloudSetup(status))));
            }
            finally
            {
                setupWork?.Dispose();
                _upgrading = false;
            }
            // A null refusal means the move went through; any refusal leaves the workspace local
            // and shows its message.
            if (refusal is null)
            {
                upgrading.Complete(true);
                ShowWaitingShortfall();
            }
            else
            {
                _stayedLocal = true;
                upgrading.ShowCloudUnavailable(refusal.Message, refusal.ManageSeats);
            }
        }

        /// <summary>
        /// Refuses when the listing does not arrive within CloudNamesTimeout or comes back null, or
        /// when a cloud workspace has the same name as the new name (or, failing that, the current
        /// name) according to SameName. A late listing is simply ignored.
        /// </summary>
        private async Task<UnifiedOnboardingCloudRefusal> CloudNameRefusalAsync()
        {
            IReadOnlyList<UnifiedOnboardingCloudWorkspace> cloud = null;
            var listing = OnLaunchThreadAsync(_workspaces.CloudAsync);
            if (await Task.WhenAny(listing, Task.Delay(CloudNamesTimeout)) == listing)
            {
                cloud = await listing;
            }
            if (cloud is null)
            {
                return new UnifiedOnboardingCloudRefusal(_localization.Get(
                    "UNIFIED_ONBOARDING_CLOUD_NAMES_UNAVAILABLE_message"), null);
            }
            var name = _newName ?? _workspaceName;
            return cloud.Any(workspace => UnifiedOnboardingWelcomeVM.SameName(workspace.Name, name))
                ? new UnifiedOnboardingCloudRefusal(_localization.Get("UNIFIED_ONBOARDING_CLOUD_NAME_TAKEN_message", name), null)
                : null;
        }

        private bool JoinsCloudOnly()
        {
            var mock = MediaBehaviorMock;
            // True only when media behavior is enabled, a cloud id was picked, and cloud-only was
            // chosen for that id.
            if (mock is { IsEnabled: true } && JoinCloudId?.ToString() is { } key)
            {
                return mock.WorkspaceBehavior(key) is MediaBehavior.CloudOnly;
            }
            return false;
        }

        /// <summary>
        /// Joining shows no step titles. For example, creating after the plan gives steps [Storage,
        /// Workspace, Done] with UpgradeStep 1, so the Workspace step is current.
        /// </summary>
        private UnifiedOnboardingUpgradingVM SetUpPage(bool joining, string name, bool afterPlan = false)
        {
            string Text(string joiningKey, string creatingKey) => _localization.Get(joining ? joiningKey : creatingKey);
            var page = new UnifiedOnboardingUpgradingVM(name)
            {
                Title = Text("UNIFIED_ONBOARDING_JOINING_title", "UNIFIED_ONBOARDING_SETTING_UP_title"),
                Subtitle = joining && JoinsCloudOnly()
                    ? _localization.Get("MEDIA_BEHAVIOR_ONBOARDING_JOINING_CLOUD_ONLY_subtitle")
                    : Text("UNIFIED_ONBOARDING_JOINING_subtitle", "UNIFIED_ONBOARDING_SETTING_UP_subtitle"),
                WorkspaceLabel = Text("UNIFIED_ONBOARDING_JOINING_WORKSPACE_label", "UNIFIED_ONBOARDING_WELCOME_WORKSPACE_label"),
                CompleteTitle = Text("UNIFIED_ONBOARDING_JOINING_COMPLETE_title", "UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_title"),
                CompleteMessage = Text("UNIFIED_ONBOARDING_JOINING_COMPLETE_message", "UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_message"),
                StepTitles = joining ? Array.Empty<string>() : CreateStepTitles(afterPlan),
                // A new workspace after the plan lands past the plan's step.
                UpgradeStep = afterPlan ? 1 : 0
            };
            // An initial status is reported so the page shows its joining or setting-up text at
            // once.
            page.Report(new ProgressUpdate(null, Text("UNIFIED_ONBOARDING_JOINING_status", "UNIFIED_ONBOARDING_SETTING_UP_status"), null, true));
            return page;
        }

        private IReadOnlyList<string> CreateStepTitles(bool afterPlan)
        {
            var workspace = _localization.Get("UNIFIED_ONBOARDING_STEP_WORKSPACE_title");
            var ready = _localization.Get("UNIFIED_ONBOARDING_STEP_DONE_title");
            return afterPlan
                ? [_localization.Get("UNIFIED_ONBOARDING_STEP_STORAGE_title"), workspace, ready]
                : [workspace, ready];
        }

        private void RecordMediaBehaviorAsked(string key)
        {
            // A new array is assigned rather than changed in place, and only when the key is
            // missing, so keys are never duplicated.
            if (!_app.MediaBehaviorAskedWorkspaces.Contains(key))
            {
                _app.MediaBehaviorAskedWorkspaces = [.._app.MediaBehaviorAskedWorkspaces, key];
            }
        }

        private bool UpgradesCloudOnly()
        {
            // True only for a cloud upgrade with media behavior enabled, a recorded upgrade key
            // and cloud-only chosen for that key.
            return AsksMediaBehavior && _upgradeMediaBehaviorKey is { } key
                && MediaBehaviorMock is { } mock && mock.WorkspaceBehavior(key) is MediaBehavior.CloudOnly;
        }

        /// <summary>
        /// Resolved again on each read and may be null, which the callers' patterns treat as
        /// disabled.
        /// </summary>
        private static IMediaBehaviorMock MediaBehaviorMock => UIServiceProvider.GetOptionalService<IMediaBehaviorMock>();

        private bool AsksMediaBehavior => _convertToCloud && MediaBehaviorMock is { IsEnabled: true };

        private bool MovedToCloud => _convertToCloud && !_stayedLocal;

        private bool ExplainsMedia => _convertToCloud && !_manageMedia.ManageMediaAutomatically;

        /// <summary>
        /// A local upgrade gives [Upgrade, Ready]. A cloud upgrade lists only the pages it uses and
        /// ends with Upgrade. For example, with the plan shown, media not managed automatically and
        /// media behavior enabled it gives [Storage, What's changed, Media, Upgrade], so
        /// UpgradeStep returns 3.
        /// </summary>
        private IReadOnlyList<string> StepTitles()
        {
            if (!_convertToCloud)
            {
                return
                [
                    _localization.Get("UNIFIED_ONBOARDING_STEP_UPGRADE_title"),
                    _localization.Get("UNIFIED_ONBOARDING_STEP_READY_title")
                ];
            }
            var steps = new List<string>();
            if (_showedPlan)
            {
                steps.Add(_localization.Get("UNIFIED_ONBOARDING_STEP_STORAGE_title"));
            }
            if (ExplainsMedia)
            {
                steps.Add(_localization.Get("UNIFIED_ONBOARDING_STEP_WHATS_CHANGED_title"));
            }
            if (AsksMediaBehavior)
            {
                steps.Add(_localization.Get("UNIFIED_ONBOARDING_STEP_MEDIA_title"));
            }
            steps.Add(_localization.Get("UNIFIED_ONBOARDING_STEP_UPGRADE_title"));
            return steps;
        }

        private int UpgradeStep()
        {
            if (!_convertToCloud)
            {
                return 0;
            }
            return StepTitles().Count - 1;
        }

        private void ShowHeldMainWindow()
        {
            var window = _heldMainWindow;
            _heldMainWindow = null;
            if (window is not null)
            {
                _launchDispatcher.InvokeAsyncIfRequired(window.Show);
            }
        }

        private void ShowWhatsChanged(UnifiedOnboardingWindow window,
            Action back, string workspaceName, string downloadSize, TaskCompletionSource<LegacyWorkspaceMigrationChoice> answer)
        {
            // The what's changed step is index 1 when the storage step comes before it, and 0
            // otherwise.
            var whatsChanged = new UnifiedOnboardingWhatsChangedVM { Steps = UnifiedOnboardingStep.For(StepTitles(), _showedPlan ? 1 : 0) };
            var page = new UnifiedOnboardingWhatsChangedPage { DataContext = whatsChanged };
            whatsChanged.BackRequested += (_, _) => back();
            whatsChanged.Continued += (_, _) => ShowMediaBehaviorOrContinue(window,
                () =>
                {
                    whatsChanged.Reopen();
                    window.Content = page;
                }, workspaceName, downloadSize, answer);
            window.Content = page;
        }

        private void ShowMediaBehaviorOrContinue(UnifiedOnboardingWindow window,
            Action back, string workspaceName, string downloadSize, TaskCompletionSource<LegacyWorkspaceMigrationChoice> answer)
        {
            var mock = MediaBehaviorMock;
            if (mock is not { IsEnabled: true })
            {
                ContinueAfterMediaBehavior(window, back, workspaceName, downloadSize, answer);
                return;
            }
            var steps = StepTitles();
            // Count - 2 is the media step: in the flows that reach here it is a cloud upgrade, so
            // Upgrade is the last step and media is just before it.
            var media = new UnifiedOnboardingMediaBehaviorVM { Steps = UnifiedOnboardingStep.For(steps, steps.Count - 2) };
            var page = new UnifiedOnboardingMediaBehaviorPage { DataContext = media };
            media.BackRequested += (_, _) => back();
            media.Continued += (_, _) =>
            {
                // The key is built from the workspace name, so UpgradesCloudOnly finds the same
                // choice later.
                _upgradeMediaBehaviorKey = "upgrade:" + workspaceName;
                mock.SetWorkspaceBehavior(media.Choice, workspaceName, _upgradeMediaBehaviorKey);
                mock.LogSelection($"onboarding Media Behavior page: {media.Choice}");
                ContinueAfterMediaBehavior(window, () =>
                {
                    media.Reopen();
                    window.Content = page;
                },
                workspaceName, downloadSize, answer);
            };
            window.Content = page;
        }

        private void ContinueAfterMediaBehavior(UnifiedOnboardingWindow window,
            Action back, string workspaceName, string downloadSize, TaskCompletionSource<LegacyWorkspaceMigrationChoice> answer)
        {
            // With a download size the gate page is next; otherwise the answer is Migrate right
            // away.
            if (downloadSize is not null)
            {
                ShowDownloadGate(window, back, workspaceName, downloadSize, answer);
                return;
            }
            answer.TrySetResult(LegacyWorkspaceMigrationChoice.Migrate);
        }

        private void ShowDownloadGate(UnifiedOnboardingWindow window,
            Action back, string workspaceName, string downloadSize, TaskCompletionSource<LegacyWorkspaceMigrationChoice> answer)
        {
            // Built with the same steps and cloud-only flag that ShowUpgrade would give, since
            // ShowUpgrade takes this view model over unchanged.
            var gate = new UnifiedOnboardingUpgradingVM(workspaceName, downloadSize, _localization)
            {
                StepTitles = StepTitles(),
                UpgradeStep = UpgradeStep(),
                MediaIsCloudOnly = UpgradesCloudOnly()
            };
            gate.BackRequested += (_, _) =>
            {
                _downloadGate = null;
                back();
            };
            gate.DownloadContinued += (_, _) =>
            {
                // The same page moves on to the upgrade, so the window doesn't change around the wait.
                gate.StartUpgrade();
                answer.TrySetResult(LegacyWorkspaceMigrationChoice.Migrate);
            };
            // Kept so the upgrading page that follows reuses it.
            _downloadGate = gate;
            window.Content = new UnifiedOnboardingUpgradingPage { DataContext = gate };
        }

        public bool ShowShortfall(LegacyMigrationShortfall shortfall, string workspacePath = null)
        {
            // Returns false when no window is open or the open window changed before the call ran
            // on its thread. Otherwise the shortfall is stored and shown at once or after the
            // upgrade.
            var window = _window;
            if (window is null) return false;
            return Run(window.Dispatcher, () =>
            {
                if (_window != window) return false;
                _shortfall = shortfall;
                _shortfallWorkspacePath = workspacePath;
                ShowWaitingShortfall();
                return true;
            });
        }

        private void ShowWaitingShortfall()
        {
            if (_shortfall is not { } shortfall || _window is not { } window
                || _upgrading || window.Content is UnifiedOnboardingUpgradingPage { DataContext: UnifiedOnboardingUpgradingVM { IsCloudUnavailable: true } }) return;
            _shortfall = null;
            var workspacePath = _shortfallWorkspacePath;
            var steps = StepTitles();
            var partial = new UnifiedOnboardingPartialVM(shortfall, _localization, _hyperlinkService,
                _webSourceProvider)
            {
                Steps = UnifiedOnboardingStep.For(steps, steps.Count)
            };
            partial.Continued += (_, _) => ShowReady(window, MovedToCloud);
            partial.ReportIssueRequested += (_, _) => ReportIssueAsync().ExecuteAsync();
            window.Content = new UnifiedOnboardingPartialPage { DataContext = partial };
            async Task ReportIssueAsync()
            {
                // The window is disabled while the feedback dialog is out, so a second click does
                // nothing.
                if (!window.IsEnabled) return;
                await OutOfReachAsync(window, async () =>
                {
                    // The migration report, when one exists, is attached to the feedback.
                    IReadOnlyList<string> reports = MigrationReport(workspacePath) is { } report ? [report] : null;
                    await _feedback.ShowUserFeedback(window, true,
                        _localization.Get("UNIFIED_ONBOARDING_PARTIAL_REPORT_subject"),
                        partial.ReportDescription, reports);
                    return true;
                });
            }
        }

        private void ContinuePastUpgrade(UnifiedOnboardingWindow window)
        {
            if (_shortfall is not null)
            {
                // Cleared first so ShowWaitingShortfall is not held back by a cloud-unavailable
                // upgrading page.
                window.Content = null;
                ShowWaitingShortfall();
                return;
            }
            ShowReady(window, MovedToCloud);
        }

        public static string MigrationReport(string workspacePath)
        {
            // Returns the first file that exists under the workspace's DocumentStore folder,
            // trying import-manifest.json before legacy-migration-report.json, or null when
            // neither exists.
            if (string.IsNullOrEmpty(workspacePath)) return null;
            return new[] { "import-manifest.json", "legacy-migration-report.json" }
                .Select(name => Path.Combine(workspacePath, "DocumentStore", name))
                .FirstOrDefault(File.Exists);
        }

        private void ShowReady(UnifiedOnboardingWindow window, bool onCloud)
        {
            // The ready page shows the welcome-to-cloud page after a move to the cloud, and the
            // resources page otherwise; finishing either closes the window.
            OweWhatsNew();
            if (onCloud)
            {
                var welcome = new UnifiedOnboardingWelcomeToCloudVM(_hyperlinkService, _webSourceProvider);
                welcome.Finished += (_, _) => window.Close();
                window.Content = new UnifiedOnboardingWelcomeToCloudPage { DataContext = welcome };
            }
            else
            {
                var ready = new UnifiedOnboardingReadyVM(_resources());
                ready.Finished += (_, _) => window.Close();
                window.Content = new UnifiedOnboardingReadyPage { DataContext = ready };
            }
        }

        // Brings the onboarding window to the front when it runs on its own thread.
        public bool BringForward()
        {
            var window = _window ?? _waitingWindow;
            // A window on the launch thread is left alone and false is returned. Otherwise a
            // minimized window is restored and activated on its own thread.
            if (window is null || window.Dispatcher == _launchDispatcher) return false;
            window.Dispatcher.InvokeAsyncIfRequired(() =>
            {
                if (window.WindowState == WindowState.Minimized)
                {
                    SystemCommands.RestoreWindow(window);
                }
                window.Activate();
            });
            return true;
        }

        private void OweWhatsNew()
        {
            // ??= sets the marker only when it is null, and does so on the launch thread, so an
            // existing marker is kept.
            _launchDispatcher.InvokeAsyncIfRequired(() => _app.WhatsNewPendingSinceVersion ??= new());
        }

        private UnifiedOnboardingWindow CreateWindow()
        {
            var window = new UnifiedOnboardingWindow();
            // The hook is added at SourceInitialized, the first point where the window has a
            // native handle.
            window.SourceInitialized += (_, _) =>
            {
                // Registered messages from other instances arrive on this window and are handled on the launch thread.
                var hook = new HwndSourceHook((IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled) =>
                {
                    if (msg >= RegisteredMessages)
                    {
                        _launchDispatcher.InvokeAsyncIfRequired(() => _messages.TryHandleMessage(msg));
                    }
                    // Returns zero without setting handled, so the window's normal message
                    // processing continues.
                    return IntPtr.Zero;
                });
                HwndSource.FromHwnd(new WindowInteropHelper(window).Handle).AddHook(hook);
            };
            PlaceWindow?.Invoke(window);
            return window;
        }

        private void HideSplash()
        {
            _launchDispatcher.InvokeAsyncIfRequired(() =>
            {
                _splash?.Hide();
                _splash = null;
            });
        }

        private void KeepOpenWhileUpgrading(object sender, CancelEventArgs e)
        {
            e.Cancel = _upgrading;
        }

        private Window LaunchOwner(Window window)
        {
            // A window on another thread gets no owner; only a window on the launch thread is
            // passed.
            var onLaunchThread = window.Dispatcher == _launchDispatcher;
            return onLaunchThread ? window : null;
        }

        private Task<T> OnLaunchThreadAsync<T>(Func<Task<T>> call)
        {
            // Called directly on the launch thread; otherwise the call is queued there and Unwrap
            // hands back its inner task.
            if (_launchDispatcher.CheckAccess()) return call();
            return _launchDispatcher.InvokeAsync(call).Task.Unwrap();
        }

        // Disables the window and keeps it from closing while the call is out.
        private async Task<T> OutOfReachAsync<T>(Window window, Func<Task<T>> call)
        {
            // Both WPF's IsEnabled and the native window are disabled, and closing is cancelled;
            // the finally undoes all three even when the call throws.
            var handle = new WindowInteropHelper(window).Handle;
            window.IsEnabled = false;
            WindowsFunctions.EnableWindow(handle, false);
            window.Closing += Ignore;
            try
            {
                return await OnLaunchThreadAsync(call);
            }
            finally
            {
                window.Closing -= Ignore;
                WindowsFunctions.EnableWindow(handle, true);
                window.IsEnabled = true;
            }

            static void Ignore(object sender, CancelEventArgs e) => e.Cancel = true;
        }

        /// <summary>
        /// Runs the call directly when already on the dispatcher's thread. Otherwise the caller
        /// blocks until the call completes there, and its exception reaches the caller.
        /// </summary>
        private static T Run<T>(Dispatcher dispatcher, Func<T> call)
        {
            if (dispatcher.CheckAccess()) return call();
            return dispatcher.Invoke(call, DispatcherPriority.Normal);
        }

        private static void Run(Dispatcher dispatcher, Action call)
        {
            if (dispatcher.CheckAccess()) call();
            else dispatcher.Invoke(call, DispatcherPriority.Normal);
        }

        // The window runs on its own STA thread with its own dispatcher.
        private Dispatcher StartWindowThread()
        {
            // The caller blocks on started.Task.Result until the new thread has its dispatcher.
            // The thread is a background one so it does not keep the process alive, and the launch
            // dispatcher's shutdown also shuts it down.
            var started = new TaskCompletionSource<Dispatcher>();
            var thread = new Thread(() =>
            {
                var dispatcher = Dispatcher.CurrentDispatcher;
                // With this context, awaits on the window's thread resume on that same thread.
                SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(dispatcher));
                dispatcher.UnhandledException += (_, e) =>
                {
                    // The exception is marked handled so the window thread's loop keeps running,
                    // and the error surfaces on the launch thread instead.
                    e.Handled = true;
                    // Rethrown on the launch thread.
                    var captured = ExceptionDispatchInfo.Capture(e.Exception);
                    _launchDispatcher.BeginInvoke(new Action(captured.Throw));
                };
                started.SetResult(dispatcher);
                Dispatcher.Run();
            })
            {
                IsBackground = true,
                Name = "Onboarding window"
            };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            var windowDispatcher = started.Task.Result;
            _launchDispatcher.ShutdownStarted += (_, _) =>
                windowDispatcher.BeginInvokeShutdown(DispatcherPriority.Send);
            return windowDispatcher;
        }

        /// <summary>
        /// Forwards each progress report to the page on the window's thread, so the upgrade can
        /// report from any thread.
        /// </summary>
        private sealed class WindowThreadProgress : IProgress<ProgressUpdate>
        {
            private readonly Dispatcher _dispatcher;
            private readonly IProgress<ProgressUpdate> _page;

            public WindowThreadProgress(Dispatcher dispatcher, IProgress<ProgressUpdate> page)
            {
                _dispatcher = dispatcher;
                _page = page;
            }

            public void Report(ProgressUpdate value) => _dispatcher.InvokeAsyncIfRequired(() => _page.Report(value));
        }
    }
}
