/*
 * Builds and runs the welcome dialog. The constructor creates one view model per page, wires the
 * jumps between pages as callbacks, and fixes the page order once. CurrentPage is the single point
 * of movement: every change leaves the old page and enters the new one, which is how the intro and
 * migration pages get their Initialize and Complete calls. ShowWelcomeDialog resets to the first
 * page, shows the dialog modally and leaves the current page once it closes. Continue and the
 * Closing handler both check CanCloseWelcomeWindow.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Startup;
using Pro.Common.Time.Timer;
using Pro.CoreApplication.Workspace;
using Pro.Localization.Services;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.Web.Services;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.Analytics.Events.Welcome;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;
using ProPresenter.DO.Workspaces;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.UI.Welcome;
using ProPresenter.ViewModels.Migration;
using ProPresenter.ViewModels.Settings.Pages.General;
using ProPresenter.ViewModels.Welcome;
using ProPresenter.ViewModels.Workspaces;
using SettingsVM = ProPresenter.ViewModels.Welcome.SettingsVM;

namespace ProPresenter.ViewModels;

/// <summary>
/// The welcome flow: its pages in order (sign-in and workspaces only with cloud onboarding, the
/// intro only with slides, migration only where an earlier version is found), moving between
/// them, and the dialog that shows them.
/// </summary>
public class WelcomeVM : LinkedNotifyPropertyChangedBase, IWelcomeVM
{
    private readonly IWelcomeAnalyticEventsPublisher _analytics;
    private readonly IAfterStartupCompleteQueue? _afterStartupCompleteQueue;
    /// <summary>
    /// The flow's page order, fixed in the constructor; never empty, since the last AddRange always
    /// adds six pages.
    /// </summary>
    private readonly List<WelcomePage> _pages;
    private WelcomePage _currentPage;
    /// <summary>
    /// Set on each ShowWelcomeDialog call and read by CanCloseWelcomeWindow.
    /// </summary>
    private bool _isFirstLaunch;
    /// <summary>
    /// The dialog being shown, or null outside ShowWelcomeDialog; Continue closes it through this
    /// field.
    /// </summary>
    private WelcomeDialog? _dialog;

    public WelcomeVM(
        IInternalCoreManager manager,
        IApp app,
        IProPresenterResourceService resourceService,
        IGeneral general,
        IWelcomeAnalyticEventsPublisher analytics,
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSource,
        IScreenConfigVM screenConfigVM,
        ITimerFactory timerFactory,
        INetwork network,
        IImportProcessFactory importProcessFactory,
        IMediaImportService mediaImportService,
        IMediaFactory mediaFactory,
        IOutputRepository outputRepository,
        IFlagService flagService,
        ILocalization localization,
        ICloudOnboardingService cloudOnboardingService,
        ICloudWorkspaceService cloudWorkspaceService,
        IWorkspaceService workspaceService,
        IWorkspaceDocumentOrchestrator workspaceDocumentOrchestrator,
        IRegistrationWebResourceService registrationWebResourceService,
        IAfterStartupCompleteQueue? afterStartupCompleteQueue,
        IUiScheduler uiScheduler,
        IManageWorkspacesWindowProvider manageWorkspacesWindowProvider,
        IChangeWorkspaceHandler changeWorkspaceHandler,
        ILogger logger,
        IWorkspaceCollectionVM workspaceCollectionVM,
        MigrationProcess migrationProcess,
        IMessageDialogService messageDialogService,
        INoCloudEditorSeatsAlert noCloudEditorSeatsAlert,
        IWorkspaceAnalyticsEventPublisher workspaceAnalytics)
    {
        _analytics = analytics;
        _afterStartupCompleteQueue = afterStartupCompleteQueue;
        // Read once; the page list depends on it, so a later flag change does not alter this
        // instance's flow.
        IsCloudOnboardingEnabled = flagService.IsFlagEnabled(Flag.CloudOnboarding);

        // Sign-in gets three callbacks: a jump to JoinWorkspace, the flow's Continue, and a jump
        // to ScreenConfiguration. Navigate ignores any target that is not in the flow.
        SignInVM = new WelcomeSignInVM(cloudOnboardingService, hyperlinkService, registrationWebResourceService,
            () => Navigate(WelcomePage.JoinWorkspace), Continue, () => Navigate(WelcomePage.ScreenConfiguration));
        // These jumps to CreateWorkspace and AdditionalResources are how the workspace pages get
        // reached, since Continue passes over them.
        JoinWorkspaceVM = new WelcomeJoinWorkspaceVM(new CloudJoinableWorkspaceListBuilder(localization),
            new CloudWorkspaceJoiner(changeWorkspaceHandler), () => Navigate(WelcomePage.CreateWorkspace),
            () => Navigate(WelcomePage.AdditionalResources), logger, workspaceCollectionVM, cloudOnboardingService,
            noCloudEditorSeatsAlert, manageWorkspacesWindowProvider, workspaceAnalytics);
        CreateWorkspaceVM = new WelcomeCreateWorkspaceVM(cloudOnboardingService, hyperlinkService, webSource, localization,
            workspaceService, cloudWorkspaceService, workspaceDocumentOrchestrator, () => Navigate(WelcomePage.ScreenConfiguration),
            manageWorkspacesWindowProvider, logger, new CloudSyncActivationGate(cloudWorkspaceService, messageDialogService, localization, logger),
            noCloudEditorSeatsAlert, workspaceAnalytics);
        AdditionalResourcesVM = new AdditionalResourcesVM(analytics, hyperlinkService, webSource, changeWorkspaceHandler,
            workspaceCollectionVM, logger, workspaceAnalytics);
        // No intro slides ship with the program (no file or resource names any), so the intro page
        // stays out of the flow below.
        IntroVM = new IntroVM([]);
        MigrationVM = new WelcomeMigrationVM(migrationProcess, analytics, hyperlinkService, webSource);
        ScreenSetupVM = new ScreenSetupVM(screenConfigVM, hyperlinkService, analytics, webSource);
        SettingsVM = new SettingsVM(general);
        AppendixVM = new AppendixVM(analytics, hyperlinkService, webSource);
        SampleContentVM = new SampleContentVM(app, resourceService, analytics, webSource, hyperlinkService, importProcessFactory,
            mediaImportService, mediaFactory, outputRepository, cloudOnboardingService, flagService);

        // With cloud onboarding and no intro page, the flow is SignIn, JoinWorkspace,
        // CreateWorkspace, Migration, ScreenConfiguration, Settings, SampleContent,
        // AdditionalResources, Appendix (nine pages). Without it, only the last six remain,
        // starting at Migration.
        _pages = [];
        if (IsCloudOnboardingEnabled)
        {
            _pages.AddRange([WelcomePage.SignIn, WelcomePage.JoinWorkspace, WelcomePage.CreateWorkspace]);
        }
        if (IntroVM.PageCount > 0)
        {
            _pages.Add(WelcomePage.Intro);
        }
        _pages.AddRange([WelcomePage.Migration, WelcomePage.ScreenConfiguration, WelcomePage.Settings, WelcomePage.SampleContent,
            WelcomePage.AdditionalResources, WelcomePage.Appendix]);
        // Assigned to the field, not the property, so no page is entered here; ShowWelcomeDialog
        // does the first Enter.
        _currentPage = _pages[0];

        ContinueCommand = new RelayCommand(Continue);
        NavigateCommand = new RelayCommand<WelcomePage>(Navigate);
    }

    public IWelcomeSignInVM SignInVM { get; }
    public IWelcomeJoinWorkspaceVM JoinWorkspaceVM { get; }
    public IAdditionalResourcesVM AdditionalResourcesVM { get; }
    public IWelcomeCreateWorkspaceVM CreateWorkspaceVM { get; }
    public IIntroVM IntroVM { get; }
    public IWelcomeMigrationVM MigrationVM { get; }
    public IScreenSetupVM ScreenSetupVM { get; }
    public ISettingsVM SettingsVM { get; }
    public IAppendixVM AppendixVM { get; }
    public ISampleContentVM SampleContentVM { get; }

    public bool IsCloudOnboardingEnabled { get; }

    public ICommand ContinueCommand { get; }
    public ICommand<WelcomePage> NavigateCommand { get; }

    public WelcomePage CurrentPage
    {
        get => _currentPage;
        set
        {
            var previous = _currentPage;
            // Returns when SetValue reports no change, so selecting the current page again neither
            // leaves nor re-enters it.
            if (!SetValue(nameof(CurrentPage), ref _currentPage, value))
            {
                return;
            }
            // Leave runs before Enter: going from Migration to ScreenConfiguration first runs
            // MigrationVM.Complete, which starts the migration, and only then enters the next
            // page.
            Leave(previous);
            Enter(value);
            // Both values come from CurrentPage and have no notification of their own. For
            // example, nine pages on Migration (index 3) give (3 + 1) * 100 / 9 = 44 percent.
            OnPropertyChanged(nameof(ProgressValue));
            OnPropertyChanged(nameof(CanCloseWelcomeWindow));
        }
    }

    /// <summary>
    /// Percent of the flow's pages reached, counting the one shown.
    /// </summary>
    public int ProgressValue => _pages.Count == 0 ? 0 : (Math.Max(0, _pages.IndexOf(CurrentPage)) + 1) * 100 / _pages.Count;

    /// <summary>
    /// A first launch keeps the dialog open until its workspace pages are behind it; a reopened
    /// flow may always close.
    /// </summary>
    public bool CanCloseWelcomeWindow => !_isFirstLaunch || _pages.IndexOf(CurrentPage) >= _pages.IndexOf(WelcomePage.ScreenConfiguration);

    /// <summary>
    /// Blocks until the dialog closes, because ShowDialog is modal; each call starts the flow again
    /// from the first page.
    /// </summary>
    public void ShowWelcomeDialog(Window parentWindow, bool isFirstLaunch)
    {
        _isFirstLaunch = isFirstLaunch;
        _analytics.Shown(isFirstLaunch ? WelcomeToProPresenterLaunchLocation.FirstLaunch : WelcomeToProPresenterLaunchLocation.ApplicationMenu);
        // On the first page already, the CurrentPage setter would see no change and skip Enter, so
        // Enter is called directly. Otherwise the setter leaves the old page and enters the first.
        if (CurrentPage == _pages[0])
        {
            Enter(CurrentPage);
        }
        else
        {
            CurrentPage = _pages[0];
        }
        // _isFirstLaunch changed above without a notification, so the close state is refreshed
        // even when the page stayed the same.
        OnPropertyChanged(nameof(CanCloseWelcomeWindow));

        if (isFirstLaunch)
        {
            // Paired with CompleteStartup in the finally block, so the queue gets its completion
            // even if showing the dialog throws.
            _afterStartupCompleteQueue?.AddStartup();
        }
        _dialog = new WelcomeDialog { DataContext = this };
        if (parentWindow != null)
        {
            _dialog.Owner = parentWindow;
        }
        _dialog.Closing += OnDialogClosing;
        try
        {
            _dialog.ShowDialog();
        }
        finally
        {
            // Clearing _dialog makes a later Continue past the last page do nothing. Leaving the
            // page shown at close runs its Complete, so closing on the migration page acts the
            // same as moving on from it.
            _dialog.Closing -= OnDialogClosing;
            _dialog = null;
            Leave(CurrentPage);
            if (isFirstLaunch)
            {
                _afterStartupCompleteQueue?.CompleteStartup();
            }
        }
    }

    /// <summary>
    /// Disposes only the page view models that implement IDisposable; the others are left as they
    /// are.
    /// </summary>
    public void Dispose()
    {
        (SampleContentVM as IDisposable)?.Dispose();
        (JoinWorkspaceVM as IDisposable)?.Dispose();
        (CreateWorkspaceVM as IDisposable)?.Dispose();
        (SignInVM as IDisposable)?.Dispose();
    }

    /// <summary>
    /// Cancels every close, the window's own close button included, while CanCloseWelcomeWindow is
    /// false. For example, on a first launch with cloud onboarding, none of the four pages before
    /// ScreenConfiguration can close.
    /// </summary>
    private void OnDialogClosing(object? sender, CancelEventArgs e) => e.Cancel = !CanCloseWelcomeWindow;

    private void Navigate(WelcomePage page)
    {
        // Targets outside this flow, such as JoinWorkspace without cloud onboarding, are ignored.
        if (_pages.Contains(page))
        {
            CurrentPage = page;
        }
    }

    /// <summary>
    /// Moves to the next page of the flow; the workspace pages are reached from sign-in, so
    /// continuing passes over them, and the last page closes the dialog.
    /// </summary>
    private void Continue()
    {
        // From SignIn (index 0), the loop passes JoinWorkspace and CreateWorkspace and lands on
        // Migration (index 3). IndexOf gives -1 for a page not in the flow, so the search then
        // starts at index 0.
        var index = _pages.IndexOf(CurrentPage) + 1;
        while (index < _pages.Count && _pages[index] is WelcomePage.JoinWorkspace or WelcomePage.CreateWorkspace)
        {
            index++;
        }
        // Past the last page, the dialog closes only when closing is allowed; otherwise Continue
        // does nothing.
        if (index < _pages.Count)
        {
            CurrentPage = _pages[index];
        }
        else if (CanCloseWelcomeWindow)
        {
            _dialog?.Close();
        }
    }

    /// <summary>
    /// Only the intro and migration pages react to being entered; every other page does nothing
    /// here.
    /// </summary>
    private void Enter(WelcomePage page)
    {
        switch (page)
        {
            case WelcomePage.Intro:
                IntroVM.Initialize();
                break;
            case WelcomePage.Migration:
                MigrationVM.Initialize();
                break;
        }
    }

    /// <summary>
    /// Leaving the migration page is what starts the migration, with the choices made on that page.
    /// </summary>
    private void Leave(WelcomePage page)
    {
        switch (page)
        {
            case WelcomePage.Intro:
                IntroVM.Complete();
                break;
            case WelcomePage.Migration:
                MigrationVM.Complete();
                break;
        }
    }
}
