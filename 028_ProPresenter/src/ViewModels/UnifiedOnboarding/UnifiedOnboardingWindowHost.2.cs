using Pro.Common.Background;
using Pro.Common.FeatureFlag;
using Pro.Common.Strings;
using Pro.Common.Startup;
using Pro.Common.Utility;
using Pro.Common.HTTP;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Workspace;
using Pro.Interprocess;
using Pro.Localization.Services;
using ProPresenter.DO;
using ProPresenter.DO.CloudOnboarding.Model;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;
using ProPresenter.UI.UnifiedOnboarding;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.UI.ViewModels.WhatsNew;
using ProPresenter.ViewModels.FeedbackCrash;
using ProPresenter.ViewModels.Workspaces;
using System.Reactive.Disposables;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// Hosts the onboarding window - sign-in, the workspace picker, creating a workspace and upgrading a legacy one -
/// on a thread of its own, separate from the launch's.
/// </summary>
public sealed partial class UnifiedOnboardingWindowHost : ILegacyWorkspaceMigrationConfirmation, IUnifiedOnboardingWindow
{
	/// <summary>The first registered window message; lower ones are the standard messages.</summary>
	private const int RegisteredMessages = 0xC000;
	/// <summary>How many times the team's list is asked for before it is taken as empty.</summary>
	private const int CloudListAttempts = 5;
	private readonly ILocalization _localization;
	private readonly IFlagService _flagService;
	private readonly IAfterStartupCompleteQueue _afterStartupCompleteQueue;
	private readonly IApp _app;
	private readonly Func<IAdditionalResourcesVM> _resources;
	private readonly Func<IWhatsNewV2VM> _whatsNew;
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
	private Dispatcher? _windowDispatcher;
	private UnifiedOnboardingWindow? _window;
	private UnifiedOnboardingWindow? _waitingWindow;
	private Window? _splash;
	private UnifiedOnboardingUpgradingVM? _downloadGate;
	private UnifiedOnboardingUpgradingVM? _upgradingPage;
	private bool _upgrading;
	private string _workspaceName = string.Empty;
	private bool _convertToCloud;
	private bool _showedPlan;
	private Task<bool> _renamed = Task.FromResult(true);
	private bool _stayedLocal;
	private bool _keepLocal;
	/// <summary>The dispatcher the launch lives on.</summary>
	private readonly Dispatcher _launchDispatcher = Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher;
	private LegacyMigrationShortfall? _shortfall;
	private string? _shortfallWorkspacePath;
	private Window? _heldMainWindow;
	private string? _newName;
	private string? _createName;
	private bool _createOnCloud;
	private bool _createShowedPlan;
	private string _joinCloudName = string.Empty;

	public UnifiedOnboardingWindowHost(ILocalization localization, IFlagService flagService,
		IAfterStartupCompleteQueue afterStartupCompleteQueue, IApp app, Func<IAdditionalResourcesVM> resources,
		Func<IWhatsNewV2VM> whatsNew, IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider,
		Func<UnifiedOnboardingCloudConversion> cloudConversion, IManageMediaAutoMaticallyProvider manageMedia,
		UnifiedOnboardingAccount account, IUnifiedOnboardingCloudPlan cloudPlan, Func<UnifiedOnboardingFirstLaunch> firstLaunch,
		ICrashReportUserFeedbackDialogProvider feedback, IUnifiedOnboardingWorkspaces workspaces, IMessages<AppMessages> messages)
	{
		_localization = localization;
		_flagService = flagService;
		_afterStartupCompleteQueue = afterStartupCompleteQueue;
		_app = app;
		_resources = resources;
		_whatsNew = whatsNew;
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
	}

	/// <inheritdoc />
	public bool IsOpen => _window is not null;

	/// <inheritdoc />
	public bool HoldsMainWindow => _heldMainWindow is not null;

	/// <inheritdoc />
	public bool AskedThisLaunch { get; private set; }

	/// <inheritdoc />
	public bool JoinsCloudWorkspace { get; private set; }

	/// <inheritdoc />
	public bool CreatesNewWorkspace { get; private set; }

	/// <inheritdoc />
	public Guid? JoinCloudId { get; private set; }

	/// <summary>How long to wait for the team's workspace list.</summary>
	public TimeSpan JoinListTimeout { get; init; } = TimeSpan.FromSeconds(15);

	/// <summary>How long to wait between attempts to list the team's workspaces.</summary>
	public TimeSpan CloudListRetryDelay { get; init; } = TimeSpan.FromSeconds(2);

	/// <summary>How long to wait for the team's names before converting, so a refusal is said to the person instead of being hidden behind their conversion.</summary>
	public TimeSpan CloudNamesTimeout { get; init; } = TimeSpan.FromSeconds(15);

	/// <summary>The dispatcher the window lives on, started the first time the onboarding window is asked for.</summary>
	public Dispatcher WindowDispatcher
	{
		get => _windowDispatcher ??= StartWindowThread();
		init => _windowDispatcher = value;
	}

	/// <inheritdoc />
	public async Task<LegacyWorkspaceMigrationChoice> ConfirmMigratingLegacyWorkspaceAsync(string workspaceName,
		string workspacePath, Func<Task<string>> measureDownloadSize)
	{
		// The size is measured before the startup hold and before the window exists. If measuring
		// throws, AddStartup is never called, so no hold is left without a matching
		// CompleteStartup.
		var downloadSize = await measureDownloadSize();
		// Hold the startup protection from before the window exists until the window closes.
		_afterStartupCompleteQueue.AddStartup();
		AskedThisLaunch = true;
		var onboardingInProgress = _account.MarkOnboardingInProgress();
		// Run blocks until Ask has built and shown the window. The returned task completes only
		// when the person answers or the window closes.
		return await Run(WindowDispatcher, () => Ask(workspaceName,
			workspacePath, downloadSize, measureDownloadSize, onboardingInProgress));
	}
	/// <summary>Opens the starter window and resolves with the person's choice, or with quitting when the window closes.</summary>
	private Task<LegacyWorkspaceMigrationChoice> Ask(string workspaceName, string workspacePath, string downloadSize,
		Func<Task<string>> measureDownloadSize, IDisposable onboardingInProgress)
	{
		var welcome = new UnifiedOnboardingWelcomeVM(workspaceName, _flagService.IsFlagEnabled(Flag.CloudWorkspaces),
			_account.Access, _localization)
		{
			OrganizationHasCloudWorkspaces = _account.OrganizationHasCloudWorkspaces,
		};
		var answer = new TaskCompletionSource<LegacyWorkspaceMigrationChoice>();
		var welcomePage = new UnifiedOnboardingWelcomePage { DataContext = welcome };
		var signedOutUpgradePage = new UnifiedOnboardingSignedOutUpgradePage { DataContext = welcome };
		FrameworkElement signedOutPage() => welcome.ShowsSignIn ? signedOutUpgradePage : welcomePage;
		var signIn = new UnifiedOnboardingSignInVM(_account);
		var signInPage = new UnifiedOnboardingSignInPage { DataContext = signIn };
		var skippedSignIn = false;
		var picker = new UnifiedOnboardingWorkspacePickerVM(
			[.. _workspaces.All.Select((workspace, index) => new UnifiedOnboardingWorkspaceRowVM(workspace.Name,
				workspace.Path, index == 0))], _localization);
		var pickerPage = new UnifiedOnboardingWorkspacePickerPage { DataContext = picker };
		var createDestination = new UnifiedOnboardingWelcomeVM(string.Empty, welcome.ShowsCloud,
			_account.Access, _localization);
		var createChoice = new UnifiedOnboardingCreateChoiceVM(createDestination, _localization);
		var createChoicePage = new UnifiedOnboardingCreatePage { DataContext = createChoice };
		var picked = false;
		var measuredRows = false;
		var listedCloud = false; // the list went out for this account and organization already
		var listedAnyCloud = false; // the team has workspaces at all
		var cloudListing = 0; // which listing a result belongs to, so one left over from before a switch is dropped
		var opened = picker.Rows.FirstOrDefault();
		var window = CreateWindow();
		window.Content = welcomePage;
		window.ContentRendered += (_, _) => HideSplash();
		ShowPage();
		// A change of account or organization is taken over on the window's thread.
		var watchingAccount = _account.Watch(() => window.Dispatcher.BeginInvoke(() =>
		{
			welcome.UpdateCloudAccess(_account.Access);
			createDestination.UpdateCloudAccess(_account.Access);
			// Stays true once a listing has found workspaces, even if the account does not report
			// any.
			welcome.OrganizationHasCloudWorkspaces = _account.OrganizationHasCloudWorkspaces || listedAnyCloud;
			ShowPage();
		}));
		welcome.SignInRequested += (_, _) => _account.SignIn();
		welcome.LearnMoreRequested += (_, _) => _hyperlinkService.Open(_webSourceProvider.DiscoverCloud);
		createDestination.SignInRequested += (_, _) => _account.SignIn();
		createDestination.LearnMoreRequested += (_, _) => _hyperlinkService.Open(_webSourceProvider.DiscoverCloud);
		signIn.Skipped += (_, _) => { skippedSignIn = true; ShowPage(); };
		signIn.QuitRequested += (_, _) => window.Close();
		picker.Opened += (_, _) => openPickedAsync().ExecuteAsync();
		// The destination first and the name after.
		picker.CreateNewRequested += (_, _) => { picked = true; window.Content = createChoicePage; };
		createChoice.BackRequested += (_, _) => { picked = false; window.Content = pickerPage; };
		var fetchingCreatePlan = false;
		createChoice.Continued += (_, _) =>
		{
			// On the cloud there is a plan to offer first.
			if (createChoice.OnCloud)
			{
				FetchCreatePlanAsync().ExecuteAsync();
				return;
			}
			showCreate(afterPlan: false);
		};
		picker.QuitRequested += (_, _) => window.Close();
		welcome.BackRequested += (_, _) => { picked = false; welcome.CanGoBack = false; window.Content = pickerPage; };
		// Closing is refused while the upgrade runs.
		window.Closing += KeepOpenWhileUpgrading;
		// Whether the person quits, or migrates and the window closes itself once it is done.
		window.Closed += (_, _) =>
		{
			watchingAccount.Dispose();
			if (_window is null || _window == window)
			{
				// Released only when this window is still the current one, or none is. A window
				// that has been replaced does not end the in-progress mark.
				_launchDispatcher.InvokeAsyncIfRequired(onboardingInProgress.Dispose);
				_window = null;
			}
			ShowHeldMainWindow();
			// Every close, including the waiting window's, ends the startup hold taken in
			// ConfirmMigratingLegacyWorkspaceAsync.
			_launchDispatcher.InvokeAsyncIfRequired(_afterStartupCompleteQueue.CompleteStartup);
			// TrySetResult does nothing once an answer is set, so closing after a choice keeps
			// that choice. Quit is used only when nothing was chosen.
			answer.TrySetResult(LegacyWorkspaceMigrationChoice.Quit);
		};
		welcome.Answered += (_, _) =>
		{
			var choice = welcome.Choice ?? LegacyWorkspaceMigrationChoice.Quit;
			var name = welcome.ChosenWorkspaceName;
			_convertToCloud = choice is LegacyWorkspaceMigrationChoice.Migrate && welcome.IsCloudSelected;
			// The new name is kept only for a migration whose name was changed. For example,
			// "Main" left as "Main" gives null, so no rename runs later.
			_newName = choice is LegacyWorkspaceMigrationChoice.Migrate
				&& name != welcome.WorkspaceName
					? name : null;
			JoinsCloudWorkspace = choice is LegacyWorkspaceMigrationChoice.JoinWorkspace;
			CreatesNewWorkspace = choice is LegacyWorkspaceMigrationChoice.CreateNewWorkspace;
			// Moving to the cloud needs a seat first, and comes with the plan on offer.
			if (_convertToCloud)
			{
				checkSeatAsync().ExecuteAsync();
				return;
			}
			showChanged(backToWelcome);
			return;
			// What changes, the download, or the answer itself - whichever comes next for this choice.
			void showChanged(Action back)
			{
				if (ExplainsMedia)
				{
					ShowWhatsChanged(window, back, name, downloadSize, answer);
					return;
				}
				if (choice is LegacyWorkspaceMigrationChoice.Migrate && downloadSize is not null)
				{
					ShowDownloadGate(window, back, name, downloadSize, answer);
					return;
				}
				answer.TrySetResult(choice);
				if (choice is LegacyWorkspaceMigrationChoice.Quit)
				{
					window.Close();
					return;
				}
				if (choice is not LegacyWorkspaceMigrationChoice.Migrate)
				{
					// The window waits, unclosable, until the launch has what it needs.
					welcome.IsCheckingSeat = true;
					window.Cursor = Cursors.Wait;
					// The waiting window cancels its own closing while _waitingWindow still points
					// to it. CloseWaitingWindow clears the field first, then closes.
					window.Closing += keepOpenWhileWaiting;
					_waitingWindow = window;
					// With _window null, IsOpen is false, HoldMainWindow and ShowShortfall return
					// false, and ShowUpgradeProgress throws.
					_window = null;
				}
			}
			// The seat is checked only as the next step is taken, and then the plan is fetched.
			async Task checkSeatAsync()
			{
				var hasSeat = false;
				PricingOptionsResponse? plan = null;
				welcome.IsCheckingSeat = true;
				window.Cursor = Cursors.Wait;
				try
				{
					// ConfigureAwait(true) brings the code back to the window's thread, which the
					// cursor and page changes below need.
					hasSeat = await OutOfReachAsync(window, _account.HasCloudSeatAsync).ConfigureAwait(true);
					if (hasSeat && welcome.IsCloudSelected)
						plan = await OutOfReachAsync(window, () => _cloudPlan.FetchAsync(name, workspacePath, LaunchOwner(window))).ConfigureAwait(true);
				}
				finally
				{
					window.ClearValue(FrameworkElement.CursorProperty);
					welcome.IsCheckingSeat = false;
				}
				// Selecting the cloud is checked again after the awaits. Without a seat, or
				// without cloud selected, the person goes back to the start screen with nothing
				// converted.
				if (!hasSeat || !welcome.IsCloudSelected)
				{
					// No dead end - the person is kept on the choice they were making.
					_convertToCloud = false;
					welcome.Reopen();
					return;
				}
				// Without a plan there is nothing to offer - continue as usual rather than block the person.
				if (plan is null)
				{
					showChanged(backToWelcome);
					return;
				}
				// Counting the plan as shown adds the storage step to StepTitles, which shifts
				// every later step index by one.
				_showedPlan = true;
				var cloudPlan = new UnifiedOnboardingCloudPlanVM(plan, _hyperlinkService, _webSourceProvider, _localization)
				{
					Steps = UnifiedOnboardingStep.For(StepTitles(), 0),
				};
				var cloudPlanPage = new UnifiedOnboardingCloudPlanPage { DataContext = cloudPlan };
				cloudPlan.BackRequested += (_, _) => backToWelcome();
				cloudPlan.Continued += (_, _) => showChanged(() => window.Content = cloudPlanPage);
				window.Content = cloudPlanPage;
			}
		};
		_window = window;
		window.Show();
		return answer.Task;
		// Back to the start screen, with the plan no longer counted as shown.
		void backToWelcome()
		{
			_showedPlan = false;
			welcome.Reopen();
			window.Content = signedOutPage();
		}
		void keepOpenWhileWaiting(object? _, System.ComponentModel.CancelEventArgs e) => e.Cancel |= _waitingWindow == window;
		// The name and destination are kept for the setup screen, then the new workspace is created.
		void showCreate(bool afterPlan)
		{
			_createName = createChoice.ChosenWorkspaceName;
			_createOnCloud = createChoice.OnCloud;
			_createShowedPlan = afterPlan;
			window.Content = new UnifiedOnboardingUpgradingPage { DataContext = SetUpPage(false, createChoice.ChosenWorkspaceName, afterPlan) };
			welcome.CreateNewWorkspaceCommand.Execute(null);
		}
		async Task FetchCreatePlanAsync()
		{
			// A second Continue while a fetch is running is ignored, so only one plan page can
			// follow.
			if (fetchingCreatePlan)
				return;
			fetchingCreatePlan = true;
			var name = createChoice.ChosenWorkspaceName;
			window.Cursor = Cursors.Wait;
			PricingOptionsResponse? plan;
			try
			{
				plan = await OutOfReachAsync(window, () => _cloudPlan.FetchAsync(name, string.Empty, LaunchOwner(window))).ConfigureAwait(true);
			}
			finally
			{
				window.ClearValue(FrameworkElement.CursorProperty);
				fetchingCreatePlan = false;
			}
			// The fetched plan is dropped when the person has left the page, changed the name or
			// destination, or the name became taken during the wait.
			if (window.Content != createChoicePage || !createChoice.OnCloud || createChoice.ChosenWorkspaceName != name
				|| createChoice.NameTakenMessage is not null)
				return;
			// Without a plan there is nothing to offer - continue as usual rather than block the person.
			if (plan is null)
			{
				showCreate(afterPlan: false);
				return;
			}
			var createPlan = new UnifiedOnboardingCloudPlanVM(plan, _hyperlinkService, _webSourceProvider,
				_localization)
			{
				ForCreate = true,
				Steps = UnifiedOnboardingStep.For(CreateStepTitles(afterPlan: true), 0),
			};
			createPlan.BackRequested += (_, _) => window.Content = createChoicePage;
			createPlan.Continued += (_, _) =>
			{
				// Checked again on continuing, because the destination or the name may have
				// changed since the plan was shown.
				if (!createChoice.OnCloud || createChoice.NameTakenMessage is not null)
				{
					window.Content = createChoicePage;
					return;
				}
				showCreate(afterPlan: true);
			};
			window.Content = new UnifiedOnboardingCloudPlanPage { DataContext = createPlan };
		}
		// The local rows are measured once, each in the background.
		void measureRows()
		{
			if (measuredRows)
				return;
			measuredRows = true;
			// Cloud rows have no local path, so only local rows are measured.
			foreach (var row in picker.Rows.Where(row => row.LocalPath is not null))
				measureRow(row).ExecuteAsync();
		}
		async Task measureRow(UnifiedOnboardingWorkspaceRowVM row)
		{
			var (size, modified) = await _workspaces.MeasureAsync(row.LocalPath!);
			row.Size = FormatByteHelper.BytesToReadableSizeFormat(size);
			row.Modified = modified is { } time
				? UnifiedOnboardingWorkspaceRowVM.ModifiedText(time.ToLocalTime(), DateTime.Now, _localization)
				: null;
		}
		// Lists the team's workspaces when the cloud is available; otherwise forgets a list loaded for another account.
		void ensureCloudList()
		{
			if (welcome.IsCloudAvailable)
			{
				listCloud().ExecuteAsync();
				return;
			}
			if (!welcome.IsCheckingCloud && listedCloud)
			{
				// The account or organization changed from what the list was loaded for, so the next reach loads it again.
				cloudListing++;
				listedCloud = false;
				listedAnyCloud = false;
				picker.ClearCloud();
				welcome.UpdateTakenCloudNames([]);
				createDestination.UpdateTakenCloudNames([]);
			}
		}
		// The team's list, asked for a few times before it is taken as empty.
		async Task listCloud()
		{
			if (listedCloud)
				return;
			listedCloud = true;
			// The listing number is captured here. ensureCloudList increments cloudListing when
			// the account changes, so a result that arrives later is discarded.
			var listing = cloudListing;
			IReadOnlyList<UnifiedOnboardingCloudWorkspace>? cloud = null;
			// A null result counts as a failed attempt. With the defaults there are up to 5 calls
			// with a 2-second pause between them, so at least 8 seconds of pauses before the list
			// is taken as empty.
			for (var attempt = 0; cloud is null && attempt < CloudListAttempts; attempt++)
			{
				if (attempt > 0)
					await Task.Delay(CloudListRetryDelay).ConfigureAwait(true);
				cloud = await OnLaunchThreadAsync(_workspaces.CloudAsync).ConfigureAwait(true);
			}
			// After every attempt fails, the team is treated as having no workspaces, and no names
			// are marked as taken.
			cloud ??= [];
			if (listing != cloudListing)
				return;
			welcome.UpdateTakenCloudNames(cloud.Select(workspace => workspace.Name));
			createDestination.UpdateTakenCloudNames(cloud.Select(workspace => workspace.Name));
			picker.ShowCloud(cloud.Select(workspace => new UnifiedOnboardingWorkspaceRowVM(workspace.Name, null, false)
			{
				CloudId = workspace.CloudId,
				Size = FormatByteHelper.BytesToReadableSizeFormat(workspace.Size),
				Modified = workspace.Modified is { } modified
					? UnifiedOnboardingWorkspaceRowVM.ModifiedText(modified.LocalDateTime, DateTime.Now, _localization)
					: null,
			}));
			if (cloud.Count > 0)
			{
				listedAnyCloud = true;
				welcome.OrganizationHasCloudWorkspaces = true;
			}
			ShowPage();
		}
		// A cloud workspace is joined at once; a local one is selected and measured before the start screen shows it.
		async Task openPickedAsync()
		{
			// picked stops a second open until the person goes back. A selection that is not a row
			// opens nothing.
			if (picked || picker.Selected is not UnifiedOnboardingWorkspaceRowVM row)
				return;
			picked = true;
			if (row.CloudId is { } cloudId)
			{
				JoinCloudId = cloudId;
				_joinCloudName = row.Name;
				window.Content = new UnifiedOnboardingUpgradingPage { DataContext = SetUpPage(true, row.Name) };
				welcome.JoinPickedWorkspace();
				return;
			}
			welcome.CanGoBack = true;
			// Picking the row that is already opened skips selecting and measuring it again.
			if (row != opened && row.LocalPath is { } path)
			{
				opened = row;
				welcome.WorkspaceName = row.Name;
				// Reassigns the captured parameter, so later steps and the plan fetch use the
				// picked workspace's path.
				workspacePath = path;
				window.Cursor = Cursors.Wait;
				try
				{
					downloadSize = await OnLaunchThreadAsync(() =>
					{
						_workspaces.Select(path);
						return measureDownloadSize();
					}).ConfigureAwait(true);
				}
				finally
				{
					window.ClearValue(FrameworkElement.CursorProperty);
				}
				// If the person left the picker while the size was measured, the result is not
				// shown.
				if (window.Content != pickerPage)
					return;
			}
			window.Content = signedOutPage();
		}
	}

	/// <inheritdoc />
	public IDisposable ShowUpgradeProgress(string workspaceName, out IProgress<ProgressUpdate> progress)
	{
		// Only valid while the onboarding window is the current one, not after it has become the
		// waiting window.
		var window = _window ?? throw new InvalidOperationException("The onboarding window is not open.");
		var upgrading = Run(window.Dispatcher, () => ShowUpgrade(window, workspaceName));
		progress = new WindowThreadProgress(window.Dispatcher, upgrading);
		// Ending the upgrade is handled on the window's own thread.
		return Disposable.Create(() => window.Dispatcher.InvokeAsyncIfRequired(() => EndUpgrade(window, upgrading)));
	}
	private UnifiedOnboardingUpgradingVM ShowUpgrade(UnifiedOnboardingWindow window, string workspaceName)
	{
		// When the download gate was shown, its page is reused, so the upgrade continues on the
		// same screen. The field is cleared so that page is used only once.
		var page = _downloadGate ?? new UnifiedOnboardingUpgradingVM(_newName ?? workspaceName)
		{
			StepTitles = StepTitles(),
			UpgradeStep = UpgradeStep(),
		};
		_downloadGate = null;
		page.Continued += (_, _) => ContinuePastUpgrade(window);
		// A setup page that is already showing stays, so its progress is not replaced.
		if (window.Content is not UnifiedOnboardingUpgradingPage)
			window.Content = new UnifiedOnboardingUpgradingPage { DataContext = page };
		// While this is true, KeepOpenWhileUpgrading refuses to close the window and
		// ShowWaitingShortfall waits.
		_upgrading = true;
		_upgradingPage = page;
		_workspaceName = workspaceName;
		return page;
	}
	/// <summary>
	/// Ends the upgrade: the window closes when the upgrade did not finish or no main window waits behind it;
	/// otherwise the rename, the conversion and the shortfall follow.
	/// </summary>
	private void EndUpgrade(UnifiedOnboardingWindow window, UnifiedOnboardingUpgradingVM upgrading)
	{
		_upgrading = false;
		_upgradingPage = null;
		// Without a finished upgrade, or without a main window to hand over to, the close leads
		// through the Closed handler to the held-window hand-off and the end of the startup hold.
		if (!upgrading.ReportedFinish || _heldMainWindow is null)
		{
			window.Close();
			return;
		}
		if (_convertToCloud && _keepLocal)
		{
			// The upgrade was kept local, so the conversion is not attempted.
			_stayedLocal = true;
			upgrading.ShowCloudUnavailable(
				_localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description", []), null);
			return;
		}
		FinishUpgradeAsync(upgrading).ExecuteAsync();
	}
	private async Task FinishUpgradeAsync(UnifiedOnboardingUpgradingVM upgrading)
	{
		if (_newName is { } name)
			_renamed = _keepLocal ? Task.FromResult(false) : RenameAsync(name);
		if (_convertToCloud)
		{
			await ConvertToCloudAsync(upgrading).ConfigureAwait(true);
			return;
		}
		if (!await _renamed)
			upgrading.WorkspaceName = _workspaceName;
		upgrading.Complete(false);
		ShowWaitingShortfall();
	}
	private async Task<bool> RenameAsync(string name)
	{
		// Marks the rename as running, so the window cannot be closed and a shortfall waits until
		// it ends.
		_upgrading = true;
		try
		{
			return await OnLaunchThreadAsync(() => _cloudConversion().RenameAsync(name)).ConfigureAwait(true);
		}
		finally
		{
			_upgrading = false;
		}
	}
	/// <summary>What the person is told when the rename failed and the workspace stays local.</summary>
	private string RenameFailedMessage => _localization.Get("UNIFIED_ONBOARDING_RENAME_FAILED_LOCAL_message",
		_localization.Get("LOCALWORKSPACE_GENERIC_ERROR_message"));
	/// <inheritdoc />
	public void HideSplashOnceShown(Window splash) => _splash = splash;

	/// <inheritdoc />
	public void CloseWaitingWindow()
	{
		var window = _waitingWindow;
		_waitingWindow = null;
		window?.Dispatcher.InvokeAsyncIfRequired(window.Close);
	}

	/// <inheritdoc />
	public void KeepUpgradeLocal() => _keepLocal = true;

	/// <inheritdoc />
	public bool HoldMainWindow(Window mainWindow)
	{
		if (_window is null)
			return false;
		// Only held while the onboarding window is open; ShowHeldMainWindow shows it on the
		// launch's thread when the window closes.
		_heldMainWindow = mainWindow;
		// If the main window closes meanwhile, there is nothing left to hand over.
		mainWindow.Closed += (_, _) =>
		{
			// Only clears the hand-off if a different main window has not been held since.
			if (_heldMainWindow == mainWindow)
				_heldMainWindow = null;
		};
		return true;
	}

	/// <inheritdoc />
	public bool ShowUpgradeFinished()
	{
		var window = _window;
		return window is not null && Run(window.Dispatcher, () =>
		{
			var page = _upgradingPage;
			if (page is null)
				return false;
			page.HoldForMainWindow(_localization.Get("UNIFIED_ONBOARDING_UPGRADING_GETTING_READY_status"),
				!_convertToCloud);
			return true;
		});
	}
	/// <summary>The conversion to the cloud after the upgrade, shown on the same setup page the upgrade used.</summary>
	private async Task ConvertToCloudAsync(UnifiedOnboardingUpgradingVM upgrading)
	{
		// If the rename did not land, the workspace stays local under its old name.
		if (!await _renamed)
		{
			_stayedLocal = true;
			upgrading.WorkspaceName = _workspaceName;
			upgrading.ShowCloudUnavailable(RenameFailedMessage, null);
			return;
		}
		_upgrading = true;
		UnifiedOnboardingCloudRefusal? refused;
		try
		{
			// Converted on the launch thread; its progress is shown back on the window's thread.
			var windowThread = System.Windows.Threading.Dispatcher.CurrentDispatcher;
			// The name check runs first. The conversion runs only when it returns null, so a taken
			// name or an unreachable list is never converted.
			refused = await CloudNameRefusalAsync() ?? await OnLaunchThreadAsync(() => _cloudConversion().ConvertAsync(
				status => windowThread.InvokeAsyncIfRequired(() => upgrading.StartCloudSetup(status)))).ConfigureAwait(true);
		}
		finally
		{
			_upgrading = false;
		}
		if (refused is null)
		{
			upgrading.Complete(launchChecked: true);
			ShowWaitingShortfall();
			return;
		}
		_stayedLocal = true;
		upgrading.ShowCloudUnavailable(refused.Message, refused.ManageSeats);
	}
	/// <summary>
	/// The refusal for the workspace being converted, when its name is already taken on the cloud or the team's names
	/// could not be reached in time; null when the name is free.
	/// </summary>
	private async Task<UnifiedOnboardingCloudRefusal?> CloudNameRefusalAsync()
	{
		var listing = OnLaunchThreadAsync(_workspaces.CloudAsync);
		IReadOnlyList<UnifiedOnboardingCloudWorkspace>? cloud = null;
		// The listing is not cancelled at the timeout, only no longer waited for. With the
		// default, after 15 seconds the names count as unreachable.
		if (await Task.WhenAny(listing, Task.Delay(CloudNamesTimeout)) == listing)
			cloud = await listing;
		if (cloud is null)
		{
			return new UnifiedOnboardingCloudRefusal(
				_localization.Get("UNIFIED_ONBOARDING_CLOUD_NAMES_UNAVAILABLE_message"), null);
		}
		var name = _newName ?? _workspaceName;
		// The new name is checked when there is one; otherwise the name the upgrade was shown
		// with.
		return cloud.Any(workspace => UnifiedOnboardingWelcomeVM.SameName(workspace.Name, name))
			? new UnifiedOnboardingCloudRefusal(_localization.Get("UNIFIED_ONBOARDING_CLOUD_NAME_TAKEN_message", name), null)
			: null;
	}
	/// <summary>The setup screen shown while a workspace is joined or created.</summary>
	private UnifiedOnboardingUpgradingVM SetUpPage(bool joining, string name, bool afterPlan = false)
	{
		string text(string joiningKey, string creatingKey) => _localization.Get(joining ? joiningKey : creatingKey);
		var page = new UnifiedOnboardingUpgradingVM(name)
		{
			Title = text("UNIFIED_ONBOARDING_JOINING_title", "UNIFIED_ONBOARDING_SETTING_UP_title"),
			Subtitle = text("UNIFIED_ONBOARDING_JOINING_subtitle", "UNIFIED_ONBOARDING_SETTING_UP_subtitle"),
			WorkspaceLabel = text("UNIFIED_ONBOARDING_JOINING_WORKSPACE_label", "UNIFIED_ONBOARDING_WELCOME_WORKSPACE_label"),
			CompleteTitle = text("UNIFIED_ONBOARDING_JOINING_COMPLETE_title", "UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_title"),
			CompleteMessage = text("UNIFIED_ONBOARDING_JOINING_COMPLETE_message", "UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_message"),
			StepTitles = joining ? [] : CreateStepTitles(afterPlan),
			UpgradeStep = afterPlan ? 1 : 0,
		};
		page.Report(new ProgressUpdate(null, text("UNIFIED_ONBOARDING_JOINING_status", "UNIFIED_ONBOARDING_SETTING_UP_status")));
		return page;
	}
	/// <summary>The setup rows for creating a workspace; the storage step only when the plan was shown.</summary>
	private IReadOnlyList<string> CreateStepTitles(bool afterPlan)
	{
		var title = _localization.Get("UNIFIED_ONBOARDING_STEP_WORKSPACE_title");
		var done = _localization.Get("UNIFIED_ONBOARDING_STEP_DONE_title");
		return afterPlan
			? [_localization.Get("UNIFIED_ONBOARDING_STEP_STORAGE_title"), title, done]
			: [title, done];
	}
	/// <summary>Whether the person asked for the cloud and the workspace got there, rather than staying local.</summary>
	private bool MovedToCloud => _convertToCloud && !_stayedLocal;
	/// <summary>Whether the move to the cloud needs explaining, as media is not managed automatically.</summary>
	private bool ExplainsMedia => _convertToCloud && !_manageMedia.ManageMediaAutomatically;
	/// <summary>The names of the migration's steps, for every screen in it.</summary>
	private IReadOnlyList<string> StepTitles()
	{
		if (!_convertToCloud)
		{
			return [_localization.Get("UNIFIED_ONBOARDING_STEP_UPGRADE_title"),
				_localization.Get("UNIFIED_ONBOARDING_STEP_READY_title")];
		}
		List<string> steps = [];
		if (_showedPlan)
			steps.Add(_localization.Get("UNIFIED_ONBOARDING_STEP_STORAGE_title"));
		if (ExplainsMedia)
			steps.Add(_localization.Get("UNIFIED_ONBOARDING_STEP_WHATS_CHANGED_title"));
		steps.Add(_localization.Get("UNIFIED_ONBOARDING_STEP_UPGRADE_title"));
		return steps;
	}
	/// <summary>Which of the migration's steps the upgrade is (0-based) - the last one when moving to the cloud.</summary>
	private int UpgradeStep()
	{
		if (!_convertToCloud)
			return 0;
		// Moving to the cloud, the upgrade is the last step. For example, with the plan shown and
		// media explained there are 3 titles, so the upgrade is step 2.
		return StepTitles().Count - 1;
	}
	/// <summary>Hands the main window over and lets the launch carry on.</summary>
	private void ShowHeldMainWindow()
	{
		var window = _heldMainWindow;
		_heldMainWindow = null;
		if (window is not null)
			_launchDispatcher.InvokeAsyncIfRequired(window.Show);
	}
	/// <summary>Shows what changes with the move to the cloud, before the download or the answer.</summary>
	private void ShowWhatsChanged(UnifiedOnboardingWindow window, Action back, string workspaceName, string? downloadSize,
		TaskCompletionSource<LegacyWorkspaceMigrationChoice> answer)
	{
		// The storage step is step 0 when the plan was shown, so "what changed" is step 1.
		var whatsChanged = new UnifiedOnboardingWhatsChangedVM { Steps = UnifiedOnboardingStep.For(StepTitles(), _showedPlan ? 1 : 0) };
		var page = new UnifiedOnboardingWhatsChangedPage { DataContext = whatsChanged };
		// Back returns to the screen it was reached from.
		whatsChanged.BackRequested += (_, _) => back();
		// The download gate still follows when there is something to download.
		whatsChanged.Continued += (_, _) =>
		{
			if (downloadSize is not null)
				ShowDownloadGate(window, () => { whatsChanged.Reopen(); window.Content = page; }, workspaceName, downloadSize, answer);
			else
				answer.TrySetResult(LegacyWorkspaceMigrationChoice.Migrate);
		};
		window.Content = page;
	}
	/// <summary>Shows the download size and starts the upgrade once the person continues.</summary>
	private void ShowDownloadGate(UnifiedOnboardingWindow window, Action back, string workspaceName,
		string downloadSize, TaskCompletionSource<LegacyWorkspaceMigrationChoice> answer)
	{
		var gate = new UnifiedOnboardingUpgradingVM(workspaceName, downloadSize, _localization)
		{
			StepTitles = StepTitles(),
			UpgradeStep = UpgradeStep(),
		};
		gate.BackRequested += (_, _) => { _downloadGate = null; back(); };
		gate.DownloadContinued += (_, _) => { gate.StartUpgrade(); answer.TrySetResult(LegacyWorkspaceMigrationChoice.Migrate); };
		_downloadGate = gate;
		window.Content = new UnifiedOnboardingUpgradingPage { DataContext = gate };
	}
	/// <inheritdoc />
	public bool ShowShortfall(LegacyMigrationShortfall shortfall, string? workspacePath = null)
	{
		var window = _window;
		if (window is null)
			return false;
		return Run(window.Dispatcher, () =>
		{
			if (_window != window)
				return false;
			_shortfall = shortfall;
			_shortfallWorkspacePath = workspacePath;
			ShowWaitingShortfall();
			return true;
		});
	}
	/// <summary>What the upgrade left behind, shown once the upgrade is done and the window is free for it.</summary>
	private void ShowWaitingShortfall()
	{
		if (_shortfall is not { } shortfall)
			return;
		var window = _window;
		// Not while the upgrade runs, and not over the screen saying the cloud is unavailable.
		if (window is null || _upgrading
			|| window.Content is UnifiedOnboardingUpgradingPage { DataContext: UnifiedOnboardingUpgradingVM { IsCloudUnavailable: true } })
		{
			return;
		}
		_shortfall = null;
		var workspacePath = _shortfallWorkspacePath;
		var partial = new UnifiedOnboardingPartialVM(shortfall, _localization, _hyperlinkService, _webSourceProvider)
		{
			Steps = UnifiedOnboardingStep.For(StepTitles(), StepTitles().Count),
		};
		partial.Continued += (_, _) => ShowReady(window, MovedToCloud);
		partial.ReportIssueRequested += (_, _) => SendReportAsync().ExecuteAsync();
		// The whole list goes in one report, with the migration report of the workspace attached.
		async Task SendReportAsync()
		{
			// The window is disabled while a report is being sent, so another click in the
			// meantime sends nothing.
			if (!window.IsEnabled)
				return;
			await OutOfReachAsync(window, async () =>
			{
				await _feedback.ShowUserFeedback(window, true,
					_localization.Get("UNIFIED_ONBOARDING_PARTIAL_REPORT_subject"),
					partial.ReportDescription, UnifiedOnboardingWindowHost.MigrationReport(workspacePath) is { } report
						? [report] : null);
				return true;
			});
		}
		window.Content = new UnifiedOnboardingPartialPage { DataContext = partial };
	}
	/// <summary>Past the upgrade: what it left behind, or that there was nothing to carry over.</summary>
	private void ContinuePastUpgrade(UnifiedOnboardingWindow window)
	{
		if (_shortfall is not null)
		{
			// Clearing the content removes the setup page, so the check for the cloud-unavailable
			// screen no longer holds the shortfall back.
			window.Content = null;
			ShowWaitingShortfall();
			return;
		}
		ShowReady(window, MovedToCloud);
	}
	/// <summary>The migration report in the workspace's document store, if there is one.</summary>
	public static string? MigrationReport(string? workspacePath) => string.IsNullOrEmpty(workspacePath) ? null
		: new[] { "import-manifest.json", "legacy-migration-report.json" }
			.Select(name => Path.Combine(workspacePath, "DocumentStore", name)).FirstOrDefault(File.Exists);
	private void ShowReady(UnifiedOnboardingWindow window, bool onCloud)
	{
		if (onCloud)
		{
			var cloudReady = new UnifiedOnboardingWelcomeToCloudVM(_hyperlinkService, _webSourceProvider);
			cloudReady.Finished += (_, _) => window.Close();
			window.Content = new UnifiedOnboardingWelcomeToCloudPage { DataContext = cloudReady };
		}
		else
		{
			var ready = new UnifiedOnboardingReadyVM(_resources());
			ready.Finished += (_, _) => window.Close();
			window.Content = new UnifiedOnboardingReadyPage { DataContext = ready };
		}
		// Closing, by the button or otherwise, finishes onboarding.
		window.Closing += (_, _) => FinishOnboarding();
	}
	/// <summary>Shows what's new after onboarding, and marks onboarding as seen unless the workspace stayed local.</summary>
	private void FinishOnboarding()
	{
		// Read on the window's thread before the hop, so the launch's thread uses the value as it
		// was when the window closed.
		var seen = !_stayedLocal && _flagService.IsFlagEnabled(Flag.CloudWorkspaces);
		_launchDispatcher.InvokeAsyncIfRequired(() =>
		{
			_whatsNew().ShowAfterOnboarding = true;
			if (seen)
				_app.HasSeenOnboarding = true;
		});
	}
	/// <inheritdoc />
	public bool BringForward()
	{
		// Whichever window is showing, the onboarding one or the waiting one.
		var window = _window ?? _waitingWindow;
		// False when there is no window, or when it lives on the launch's thread and has no thread
		// of its own.
		if (window is null || window.Dispatcher == _launchDispatcher)
			return false;
		window.Dispatcher.InvokeAsyncIfRequired(() =>
		{
			if (window.WindowState == WindowState.Minimized)
				SystemCommands.RestoreWindow(window);
			window.Activate();
		});
		return true;
	}
	private UnifiedOnboardingWindow CreateWindow()
	{
		var window = new UnifiedOnboardingWindow();
		window.SourceInitialized += (_, _) =>
		{
			// Registered messages that reach this window are passed on to the launch's handlers.
			var source = HwndSource.FromHwnd(new WindowInteropHelper(window).Handle);
			// Returns zero and never sets handled, so the window still processes every message
			// itself.
			source.AddHook((IntPtr _, int msg, IntPtr _, IntPtr _, ref bool _) =>
			{
				if (msg >= RegisteredMessages) // so standard messages never reach TryHandleMessage
					_launchDispatcher.InvokeAsyncIfRequired(() => _messages.TryHandleMessage(msg));
				return IntPtr.Zero;
			});
		};
		return window;
	}
	/// <summary>Hides the splash once the window has rendered.</summary>
	private void HideSplash() => _launchDispatcher.InvokeAsyncIfRequired(() => { _splash?.Hide(); _splash = null; });
	/// <summary>Keeps the window open while the upgrade is running.</summary>
	private void KeepOpenWhileUpgrading(object? sender, System.ComponentModel.CancelEventArgs e) => e.Cancel = _upgrading;

	/// <summary>The window when it lives on the launch's thread; otherwise no owner.</summary>
	private System.Windows.Window? LaunchOwner(System.Windows.Window window) =>
		window.Dispatcher == _launchDispatcher ? window : null;

	/// <summary>Runs <paramref name="call"/> on the launch's dispatcher.</summary>
	private Task<T> OnLaunchThreadAsync<T>(Func<Task<T>> call) =>
		_launchDispatcher.CheckAccess() ? call() : _launchDispatcher.InvokeAsync(call).Task.Unwrap();
	/// <summary>
	/// Runs <paramref name="call"/> on the launch's dispatcher with the window disabled and unclosable for the wait.
	/// </summary>
	private async Task<T> OutOfReachAsync<T>(Window window, Func<Task<T>> call)
	{
		// Disabled at Win32 as well as in WPF.
		var handle = new System.Windows.Interop.WindowInteropHelper(window).Handle;
		window.IsEnabled = false;
		Pro.Common.Win32.WindowsFunctions.EnableWindow(handle, false);
		// Added only for the wait and removed in the finally block, so a failed call still leaves
		// the window closable.
		window.Closing += refuseClose;
		try
		{
			// Without ConfigureAwait this resumes through the window's synchronization context, so
			// the finally block runs on the window's thread.
			return await OnLaunchThreadAsync(call);
		}
		finally
		{
			window.Closing -= refuseClose;
			Pro.Common.Win32.WindowsFunctions.EnableWindow(handle, true);
			window.IsEnabled = true;
		}
		static void refuseClose(object? _, System.ComponentModel.CancelEventArgs e) => e.Cancel = true;
	}

	/// <summary>Runs <paramref name="call"/> on the given dispatcher's thread and waits for it.</summary>
	private static T Run<T>(Dispatcher dispatcher, Func<T> call) =>
		dispatcher.CheckAccess() ? call() : dispatcher.Invoke(call, DispatcherPriority.Normal);
	private static void Run(Dispatcher dispatcher, Action call)
	{
		if (dispatcher.CheckAccess())
			call();
		else
			dispatcher.Invoke(call, DispatcherPriority.Normal);
	}

	/// <summary>Starts the thread the onboarding window runs on - a thread of its own, separate from the launch's.</summary>
	private Dispatcher StartWindowThread()
	{
		var started = new TaskCompletionSource<Dispatcher>();
		var thread = new Thread(() =>
		{
			var dispatcher = Dispatcher.CurrentDispatcher;
			// With this context, awaits in the window's handlers that use ConfigureAwait(true), or
			// none, resume on the window's thread, where they may touch the pages.
			SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(dispatcher));
			// A failure on the window's thread is rethrown on the launch's, where it is reported.
			dispatcher.UnhandledException += (_, e) =>
			{
				// Marking it handled keeps the window's dispatcher running. The captured info
				// keeps the original stack trace when it is thrown again on the launch's thread.
				e.Handled = true;
				var captured = ExceptionDispatchInfo.Capture(e.Exception);
				_ = _launchDispatcher.BeginInvoke(new Action(captured.Throw));
			};
			started.SetResult(dispatcher);
			Dispatcher.Run();
		})
		{
			// A background thread does not keep the process alive once the launch's foreground
			// threads end.
			IsBackground = true,
			Name = "Onboarding window",
		};
		// WPF windows need a single-threaded apartment, and the apartment has to be set before
		// Start.
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		// Blocks the caller until the new thread has created its dispatcher. SetResult runs before
		// Dispatcher.Run, so this returns as soon as the dispatcher exists; work queued to it
		// waits until the loop starts.
		var windowDispatcher = started.Task.Result;
		// Stopping the launch stops the window's dispatcher too.
		_launchDispatcher.ShutdownStarted += (_, _) =>
			windowDispatcher.BeginInvokeShutdown(DispatcherPriority.Send);
		return windowDispatcher;
	}

	/// <summary>Called back on the dispatcher that owns the page, as progress is reported from another thread.</summary>
	private sealed class WindowThreadProgress(Dispatcher dispatcher, IProgress<ProgressUpdate> page) : IProgress<ProgressUpdate>
	{
		/// <summary>
		/// Progress may come from any thread; the page is only updated on its own dispatcher.
		/// </summary>
		public void Report(ProgressUpdate value) => dispatcher.InvokeAsyncIfRequired(() => page.Report(value));
	}
}
