/*
 * Drives the application's launch, main-window life and shutdown. OnStartup runs synchronously on
 * the UI thread: it sets up crash reporting, themes and localization, message handlers, startup
 * arguments, registration and the native core instance. It then hands off to ContinueStartupAsync,
 * which confirms any legacy workspace migration and starts the core application with start
 * parameters and progress callbacks. CompleteStartupAsync awaits the core's outcome and activates
 * a workspace, and CompleteStartupOnDispatcherCore initializes data, network and API handlers
 * before showing the main window. While _startupInProgress is set, close and restart requests are
 * only recorded in _pendingStartupExit and run once startup ends. OnExit tears the services down
 * in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Microsoft.Extensions.DependencyInjection;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.MessageService;
using Pro.Common.MessageService.AppMessages;
using Pro.Common.ProcessSupervision;
using Pro.Common.Startup;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.Common.Versioning;
using Pro.CoreApplication.ContentProvider;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.FeatureFlag;
using Pro.CoreApplication.Media.V2;
using Pro.CoreApplication.Registration;
using Pro.CoreApplication.Workspace;
using Pro.Data.SQLite.Migration;
using Pro.DO.Triggering;
using Pro.Entity.Persistence;
using Pro.Interprocess;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.Reporting;
using Pro.Reporting.CrashRecovery;
using Pro.SerializationInterop.RVProtoData.Application;
using Pro.UI;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using Pro.Web.Services;
using ProPresenter.APlay;
using ProPresenter.Continuation;
using ProPresenter.Controller;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Receive;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.Outputs.Communication;
using ProPresenter.Data;
using ProPresenter.Data.Messages;
using ProPresenter.Data.StartupArguments;
using ProPresenter.DependencyInjection;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Analytics.Events.Startup;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Helpers;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.Analytics.Events.Welcome;
using ProPresenter.DO.Capture;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Communication.MIDI;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Events;
using ProPresenter.DO.Import;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Media;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.Reporting;
using static ProPresenter.DO.Settings.General;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Updates;
using ProPresenter.DO.Web;
using ProPresenter.DO.Workspaces;
using ProPresenter.Registration;
using ProPresenter.Registration.CallbackHandlers;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.Services;
using ProPresenter.UI;
using ProPresenter.UI.ClearGroups;
using ProPresenter.UI.CloudOnboarding;
using ProPresenter.UI.ErrorHandling;
using ProPresenter.UI.PresentationView;
using ProPresenter.UI.Theming;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Pages.Devices;
using ProPresenter.UI.ViewModels.Settings.Pages.Groups;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;
using ProPresenter.UI.ViewModels.Settings.Pages.Labels;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.ViewModels;
using ProPresenter.ViewModels.APlay;
using ProPresenter.ViewModels.FeedbackCrash;
using ProPresenter.ViewModels.Migration;
using ProPresenter.ViewModels.Settings.Pages.General;
using ProPresenter.ViewModels.UnifiedOnboarding;
using ProPresenter.ViewModels.Workspaces;
using ProPresenterCore.ProCore.Interop;
using Reactive.Bindings;
using Reactive.Bindings.Schedulers;
using AdvancedSettings = ProPresenter.DO.Settings.Advanced;
using BitDepth = ProPresenter.DO.Settings.AppSettings.BitDepth;
using DocumentCreationOption = Pro.SerializationInterop.RVProtoData.Service.Document.CreationOption;
using LegacyMigrationAnswer = Pro.SerializationInterop.RVProtoData.Service.Workspace.LegacyMigrationAnswer;
using LegacyRegistrySnapshot = Pro.SerializationInterop.RVProtoData.Service.Workspace.LegacyRegistrySnapshot;
using LegacyRegistryWorkspace = Pro.SerializationInterop.RVProtoData.Service.Workspace.LegacyRegistryWorkspace;
using MediaCreationOption = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.CreationOption;
using ProDisplayCreationOption = Pro.SerializationInterop.ProDisplay.CreationOption;
using WorkspaceCreationOption = Pro.SerializationInterop.RVProtoData.Service.Workspace.CreationOption;

namespace ProPresenter
{
    public class MainApp : Application
	{
		/// <summary>
		/// Passed unchanged as the install-path argument when StartupProCore constructs the native
		/// core instance.
		/// </summary>
		private const string InstallPath = "GLSL";
		/// <summary>
		/// Upper bound on how long OnExit blocks waiting for DocumentUpdateProvider.FlushAsync
		/// before it moves on to the remaining shutdown steps.
		/// </summary>
		private static readonly TimeSpan PendingDocumentSendFlushTimeout = TimeSpan.FromSeconds(5);

		/// <summary>
		/// Root container every service here is resolved from; the constructor also stores it in
		/// the application Properties so views can reach it.
		/// </summary>
		private readonly ServiceProvider _serviceProvider;
		private readonly IApplicationEventPublisher _applicationEventPublisher;
		/// <summary>
		/// Its token is handed to ShowCrashFeedbackWhenAvailableAsync at the end of startup; OnExit
		/// cancels and disposes it so that wait ends during shutdown.
		/// </summary>
		private readonly CancellationTokenSource _shutdown = new CancellationTokenSource();

		private ReportingBindings _reportingBindings;
		private ProPresenter.Services.Automation.AutomationClient _automationClient;
		private readonly LaunchTimingRecorder _launchTiming = new();

		/// <summary>
		/// Returned by ActionFactory.SetFactory during startup and disposed near the end of OnExit,
		/// after the core manager and data vault have been shut down.
		/// </summary>
		private IDisposable _actionFactoryResetter;
		private APIv1EventHandler _apiHandler;
		private IInternalCoreManager _manager;
		private DocumentUpdateProvider _documentUpdateProvider;
		private ProCoreSendDataHandler _sendDataHandler;
		private MainWindow _mainWindow;
		/// <summary>
		/// Set by the main window's Closed handler before it calls Shutdown; dispatcher callbacks
		/// queued earlier check it when they run and do nothing once the window has closed.
		/// </summary>
		private bool _mainWindowClosed;
		/// <summary>
		/// True from just before the core application starts until the finally block of
		/// CompleteStartupOnDispatcher or the unexpected-failure handler clears it; while true,
		/// RequestApplicationExit only records the request.
		/// </summary>
		private bool _startupInProgress;
		/// <summary>
		/// Makes sure the core receives the launch identity through BeginLaunch once, whether
		/// StartRegistrationBeforeWelcome or StartupCoreApplication reaches it first.
		/// </summary>
		private bool _coreLaunchBegun;
		/// <summary>
		/// True when the unified onboarding flag is on and the onboarding host asked its question
		/// this launch; it keeps the progress window closed unless the host is open.
		/// </summary>
		private bool _onboardingLaunch;
		/// <summary>
		/// True on a first launch with unified onboarding on where the host asked nothing; it
		/// suppresses the startup progress windows entirely and is passed to the update service.
		/// </summary>
		private bool _firstLaunchOnboarding;
		/// <summary>
		/// Workspace id and folder found by CheckChangedLegacySourceAsync;
		/// AskToMigrateChangedLegacySource clears it before showing the modal so the question is
		/// asked at most once.
		/// </summary>
		private (Guid Id, string SourcePath)? _changedLegacySource;
		/// <summary>
		/// Created in StartupCoreApplication and handed to the core; MarkFailed is called on fatal
		/// startup errors, and a reported failure stops new startup progress windows from opening.
		/// </summary>
		private StartupFailureTracker _startupFailureTracker;
		/// <summary>
		/// Handle of whichever startup progress window is open, or null; it is swapped when the
		/// window policy replaces the loading window with the migration window.
		/// </summary>
		private IDisposable _startupMigrationProgressWindow;
		/// <summary>
		/// Progress sink of the open startup window; null whenever no window is open, so reports
		/// made then are dropped.
		/// </summary>
		private IProgress<ProgressUpdate> _startupMigrationProgress;
		/// <summary>
		/// Chosen after the migration question by OpensNewWorkspace; sent to the core in the
		/// workspace options, and when true PendingStartupMigration reports no migration.
		/// </summary>
		private bool _openNewWorkspace;
		/// <summary>
		/// Stays None unless the user answers the legacy migration question, which sets Migrate or
		/// Decline.
		/// </summary>
		private LegacyMigrationAnswer _legacyMigrationAnswer = LegacyMigrationAnswer.None;
		/// <summary>
		/// Phase and within-phase fraction shown in the migration window; the fraction is reset to
		/// null whenever the phase changes so units from the previous phase are not carried over.
		/// </summary>
		private WorkspaceMigrationPhase _startupMigrationPhase;
		private double? _startupMigrationPhaseFraction;
		/// <summary>
		/// Exit requested while startup was running; Restart takes precedence over Close, and
		/// HandlePendingStartupExit clears it when it runs the request.
		/// </summary>
		private StartupExitRequest _pendingStartupExit = StartupExitRequest.None;
		/// <summary>
		/// Decides for each core startup phase whether to open the loading window, open the
		/// migration window, or swap one for the other.
		/// </summary>
		private readonly StartupProgressWindowPolicy _startupProgressWindowPolicy = new();

		/// <summary>
		/// Both requests end by closing the main window or calling Shutdown; Restart also registers
		/// the executable with the continuation service first.
		/// </summary>
		private enum StartupExitRequest
		{
			None,
			Close,
			Restart
		}

		/// <summary>
		/// Only stores the provider and resolves the event publisher; nothing else starts until WPF
		/// calls OnStartup.
		/// </summary>
		internal MainApp(ServiceProvider serviceProvider)
		{
			_serviceProvider = serviceProvider;
			// Views resolve their services from the root through Pro.UI's UIServiceProvider.
			Properties["ApplicationServiceProviderPropertyName"] = serviceProvider;
			_applicationEventPublisher = serviceProvider.GetTypedService<IApplicationEventPublisher>();
		}
		
		/// <summary>
		/// Every early failure path closes the splash if one exists and calls Shutdown before
		/// returning, so later steps assume the native core instance exists. The remaining startup
		/// runs in ContinueStartupAsync, and any exception it throws goes to
		/// HandleUnexpectedStartupFailure.
		/// </summary>
		protected override void OnStartup(StartupEventArgs e)
		{
			CrashSession.SetPhase("Starting application");
			base.OnStartup(e);

			// A crash writes its report under the crash-report folder, stages it with the session's
			// kept messages where the next launch's feedback finds it, and opens the crash window.
			Stargazer.SetAppInfoProvider(GetCrashReportInfo);
			var reportDeliveryClient = _serviceProvider.GetTypedService<IReportDeliveryClient>();
			// The launch arguments are captured so the crash window receives them, each one
			// quoted, through ShowCrashWindow.
			Dreamcatcher.WakeUp += crash => ShowCrashWindow(crash, reportDeliveryClient, e.Args);
			
			var app = _serviceProvider.GetTypedService<IApp>();
			var flagService = _serviceProvider.GetTypedService<IFlagService>();

			// Theme, localized strings, the reactive scheduler and the shared resource
			// dictionaries are loaded before any dialog below, including the folder-permission
			// warning, can be shown.
			SetupWpfAdditions(flagService, app);

			ThumbnailDiagnosticsGesture.Register();
			// These two results are discarded; the services are only resolved here.
			_serviceProvider.GetTypedService<APlayImportProgressPresenter>();
			_serviceProvider.GetTypedService<APlayUpdateTracker>();

			BindingErrorListener.Attach(_serviceProvider.GetTypedService<IErrorReporter>());
			
			// A user who picks Quit on a folder-permission warning ends the launch here, before
			// analytics, registration or the core start.
			if (!CheckPathPermissions())
			{
				Shutdown();
				return;
			}

			var firstLaunch = app.IsFirstLaunch;
			// Read the flag before registration can persist the upgraded settings this launch
			// writes; capturing it inside the callback would read them back already updated.
			var hadSeenCloudOnboarding = app.HasSeenOnboarding;
			// The launch kind is derived from whether this is a first launch, the highest version
			// recorded versus this version, and whether the previous session crashed.
			_launchTiming.RecordLaunchKind(LaunchTimingRecorder.ClassifyLaunch(firstLaunch, app.HighestVersion,
				VersionInfo.AppVersion, Stargazer.HadCrashHappened()));
			var messages = _serviceProvider.GetTypedService<IMessages<AppMessages>>();
			// Materialized once so the same executor instances that consume arguments here also
			// receive UseLocally at the end of startup.
			var startupArgumentsExecutors = _serviceProvider.GetServices<IStartupArgumentsExecutor>().ToArray();
			IAfterStartupCompleteQueue afterStartupCompleteQueue;
			
			foreach (var messageHandler in _serviceProvider.GetServices<IMessageHandler>())
			{
				messages.RegisterHandler(messageHandler.HandledMessage, messageHandler.Handle);
			}

			// Each argument goes to the first executor whose ProcessArgument accepts it, and the
			// break keeps later executors from seeing it; only a match by the file executor marks
			// the launch as opened with a file.
			foreach (var arg in e.Args)
			{
				foreach (var executor in startupArgumentsExecutors)
				{
					if (executor.ProcessArgument(arg))
					{
						if (executor is FileStartupArgumentExecutor)
						{
							_launchTiming.RecordOpenedWithFile();
						}
						break;
					}
				}
			}

			InitializeAnalytics();

			if (!CheckDigitalSignatures())
			{
				Log.Error("Invalid digital signatures found for registration libraries, exiting.");
				_serviceProvider.GetTypedService<IForcedShutdownMessageProvider>().ShowForcedApplicationShutdownDialog(
					IForcedShutdownMessageProvider.ShutdownReason.PiratedSoftware);
			}
			
			afterStartupCompleteQueue = _serviceProvider.GetTypedService<IAfterStartupCompleteQueue>();
			// Runs after startup completes and picks the launch pop-up policy. For example, a
			// first launch with cloud onboarding on ignores all pop-ups; a repeat launch with it
			// on and onboarding already seen, and no registering startup argument, shows all; a
			// first launch with it off ignores only the startup pop-ups.
			afterStartupCompleteQueue.Enqueue(() =>
			{
				var cloudOnboardingEnabled = flagService.IsFlagEnabled(Flag.CloudOnboarding);
				var ignoreAllPopups =
					(firstLaunch && cloudOnboardingEnabled) ||
					(!firstLaunch && cloudOnboardingEnabled && !hadSeenCloudOnboarding);
				var usedStartupArgument = _serviceProvider.UsedStartupArgumentToRegisterActionKey;
				var showLaunchPopups = ignoreAllPopups
					? EnablePopUpsInstruction.IgnoreAll
					: firstLaunch || usedStartupArgument
						? EnablePopUpsInstruction.IgnoreStartup
						: EnablePopUpsInstruction.ShowAll;

				_serviceProvider.GetTypedService<ILaunchPopUpProvider>().EnablePopUps(showLaunchPopups);
			});
			
			var messageService = _serviceProvider.GetTypedService<IMessageService>();
			var dispatcher = _serviceProvider.GetTypedService<IUiDispatcher>();

			// Queued after-startup work is cancelled first, then the exit request is raised on the
			// UI thread, where it is only recorded if startup is still running.
			messageService.SubscribeToMessage<RequestApplicationCloseMessage>(_ =>
			{
				_serviceProvider.GetTypedService<IAfterStartupCompleteQueue>().Cancel();

				dispatcher.Invoke(() => RequestApplicationExit(StartupExitRequest.Close));
			});

			messageService.SubscribeToMessage<RequestApplicationRestartMessage>(_ =>
			{
				_serviceProvider.GetTypedService<IAfterStartupCompleteQueue>().Cancel();

				dispatcher.Invoke(() => RequestApplicationExit(StartupExitRequest.Restart));
			});
			
			CrashSession.SetPhase("Loading registration...");
			Log.Info("Loading registration...");
			var registrationStateProvider = _serviceProvider.GetTypedService<IRegistrationStateProvider>();

			var reportingService = _serviceProvider.GetTypedService<IReportingService>();
			reportingService.RegistrationInfoProvider = new ReportingRegistrationInfoProvider(registrationStateProvider);
			// The crash-reporting setting switches reporting on and off from here on.
			_reportingBindings = new ReportingBindings(_serviceProvider.GetTypedService<IGeneral>(), reportingService);

			// ShowSplash returns null on a first launch without unified onboarding, so every later
			// use of splash is null-conditional.
			var splash = ShowSplash(firstLaunch, flagService.IsFlagEnabled(Flag.UnifiedOnboarding));
			_serviceProvider.SetSplashDialog(splash);

			CrashSession.SetPhase("Creating ProPresenterCore instance...");
			Log.Info("Creating ProPresenterCore instance...");
			var startupResult = StartupProCore(flagService, app);
			if (!startupResult.IsSuccess)
			{
				// Switching to explicit shutdown keeps WPF from ending the app when the splash
				// closes, so the error dialog below can still be shown before the explicit
				// Shutdown.
				SuspendAutomaticShutdown();
				splash?.Close();
				// StartupProCore reports NoGraphicsDevice when the instance's DirectX version
				// check fails; every other failure result is only logged before shutting down.
				if (startupResult.Result == ProResult.NoGraphicsDevice)
				{
					Log.FatalError("Couldn't create DirectX context, exiting...");
					MessageDialogService.ShowDialog(string.Empty, LocalizedStrings.Get("DIRECTX_ALERT_message"),
						DefaultButtons.OK, DefaultButtons.OK);
				}
				else
				{
					Log.FatalError("ProCore startup error: {0}", startupResult.Result);
				}
				Shutdown();
				
				return;
			}

			Log.Info("Done creating ProPresenterCore instance");

			_serviceProvider.CoreInstance = startupResult.Instance;

			// With unified onboarding, the onboarding window host is given the splash to hide once
			// it is shown.
			if (splash is not null && flagService.IsFlagEnabled(Flag.UnifiedOnboarding))
			{
				_serviceProvider.GetTypedService<UnifiedOnboardingWindowHost>().HideSplashOnceShown(splash);
			}

			// The returned task is discarded on purpose; ExecuteAsync routes its exceptions to
			// HandleUnexpectedStartupFailure rather than leaving them unobserved.
			_ = ContinueStartupAsync(app, flagService, firstLaunch, hadSeenCloudOnboarding,
				startupArgumentsExecutors, afterStartupCompleteQueue, splash, startupResult.Instance)
				.ExecuteAsync(HandleUnexpectedStartupFailure);
		}

		private async Task ContinueStartupAsync(IApp app, IFlagService flagService, bool firstLaunch,
			bool hadSeenCloudOnboarding, IStartupArgumentsExecutor[] startupArgumentsExecutors,
			IAfterStartupCompleteQueue afterStartupCompleteQueue, SplashDialog splash,
			ProCoreInstance proCoreInstance)
		{
			// A "New Workspace" request is removed before the helper starts so that a failed
			// launch does not loop on the same request.
			var newWorkspaceRequested =
				LegacyWorkspaceMigration.TakeNewWorkspaceRequest(CommonPaths.NewWorkspaceRequestPath);
			// False only when the user chose Quit; the core is told startup was declined, and
			// explicit shutdown mode keeps closing the splash from ending the app before Shutdown.
			if (!await ConfirmLegacyWorkspaceMigrationAsync())
			{
				_serviceProvider.GetTypedService<ICoreApplication>().DeclineStart();
				SuspendAutomaticShutdown();
				splash?.Close();
				Shutdown();
				return;
			}

			// Example: a pending New Workspace request with no migration answer opens a new
			// workspace; with a Migrate answer it does not; a Decline answer always does.
			_openNewWorkspace = OpensNewWorkspace(newWorkspaceRequested, _legacyMigrationAnswer);
			if (newWorkspaceRequested && _legacyMigrationAnswer == LegacyMigrationAnswer.None)
			{
				Log.Info("Startup milestone=new_workspace_requested_after_failed_launch");
			}

			StartSupervisoingWorkspaceHelper();
			
			var unifiedOnboarding = _serviceProvider.GetTypedService<UnifiedOnboardingWindowHost>();
			unifiedOnboarding.LaunchTiming = _launchTiming;
			// Both onboarding flags are read before the progress window opens because
			// ReportStartupMigrationProgress consults them to decide whether windows may open.
			_onboardingLaunch = flagService.IsFlagEnabled(Flag.UnifiedOnboarding) && unifiedOnboarding.AskedThisLaunch;
			_firstLaunchOnboarding = flagService.IsFlagEnabled(Flag.UnifiedOnboarding)
				&& firstLaunch
				&& !unifiedOnboarding.AskedThisLaunch;
			// Returns null when no legacy migration is pending or a new workspace is being opened;
			// it runs before _startupInProgress is set.
			_startupMigrationProgressWindow = BeginStartupMigrationProgress();
			// From here on, close and restart requests are deferred until
			// CompleteStartupOnDispatcher finishes.
			_startupInProgress = true;
			
			_launchTiming.CoreBootstrapStarted();
			// The app settings object is passed as the collaboration peer id provider for the
			// launch identity.
			StartupCoreApplication(_serviceProvider, flagService, app);
			CrashSession.SetPhase("Setting up the services...");
			Log.Info("Setting up the services...");
			proCoreInstance.InitializeWSCallbacks();
			
			// Resolved here so its available video inputs can be handed to the AirCast
			// configuration during the dispatcher step.
			var ssAPIOutput = _serviceProvider.GetTypedService<ssAPIOutput>();
			
			Log.Info("Done setting up the services");
			
			await CompleteStartupAsync(app, flagService, firstLaunch, hadSeenCloudOnboarding, startupArgumentsExecutors,
				afterStartupCompleteQueue, splash, ssAPIOutput);
		}

		/// <summary>
		/// Waits for the core's startup outcome, activates a launch workspace unless an exit is
		/// pending or the outcome is fatal, and then hands everything to the dispatcher step.
		/// </summary>
		private async Task CompleteStartupAsync(IApp app, IFlagService flagService, bool firstLaunch,
			bool hadSeenCloudOnboarding, IStartupArgumentsExecutor[] startupArgumentsExecutors,
			IAfterStartupCompleteQueue afterStartupCompleteQueue, SplashDialog splash, ssAPIOutput ssAPIOutput)
		{
			CrashSession.SetPhase("Checking workspace");
			Log.Info("Checking workspace");

			var startupOutcome = await _serviceProvider
				.GetTypedService<ICoreApplication>()
				.GetStartupOutcomeAsync();
			_launchTiming.CoreBootstrapCompleted();

			// The shortfall is held against the workspace the core completed so
			// ShowLegacyMigrationShortfall can take it once the main window is up.
			if (startupOutcome.Completion?.LocalId is { } startupOutcomeLocalId)
			{
				_serviceProvider.GetTypedService<ICloudWorkspaceService>()
					.HoldLegacyMigrationShortfall(startupOutcomeLocalId, startupOutcome.Completion.LegacyMigrationShortfall);
			}

			// The upgrade-finished view shows only when the launch workspace will be bound and the
			// core did not fall back to a different workspace.
			if (StartupWorkspaceActivator.ShouldBindLaunchWorkspace(
				startupOutcome.IsFatalError, _pendingStartupExit != StartupExitRequest.None)
				&& startupOutcome.Completion is { LaunchFallback: null })
			{
				_serviceProvider.GetTypedService<UnifiedOnboardingWindowHost>().ShowUpgradeFinished();
			}

			StartupWorkspaceActivationResult activationResult;
			// When binding is skipped, a result without a workspace is built so the dispatcher
			// step shuts down instead of opening anything.
			if (!StartupWorkspaceActivator.ShouldBindLaunchWorkspace(
				startupOutcome.IsFatalError, _pendingStartupExit != StartupExitRequest.None))
			{
				Log.Info("Skipping workspace bind because Core startup already requested exit.");
				activationResult = new StartupWorkspaceActivationResult(
					null, [], true, WorkspaceLaunchValidationResult.Continue);
			}
			else
			{
				activationResult = await _serviceProvider
					.GetTypedService<IStartupWorkspaceActivator>()
					.ActivateAsync(CommonPaths.Workspaces, startupOutcome);
			}
			// Finalizing is reported whether or not a workspace was bound; the window policy
			// decides whether it is shown.
			ReportStartupMigrationProgress(WorkspaceMigrationPhase.Finalizing);

			// True only when the core created a blank workspace and that same workspace was
			// activated; if activation landed on another workspace this stays false.
			var createdBlankWorkspace = startupOutcome.Completion?.CreatedBlankWorkspace == true &&
				activationResult.Workspace?.LocalId == startupOutcome.Completion.LocalId;
			if (createdBlankWorkspace)
			{
				_serviceProvider.GetTypedService<UnifiedOnboardingWindowHost>().KeepUpgradeLocal();
			}

			CompleteStartupOnDispatcher(app, flagService, firstLaunch, hadSeenCloudOnboarding,
				startupArgumentsExecutors, afterStartupCompleteQueue, splash, ssAPIOutput, activationResult,
				createdBlankWorkspace, startupOutcome.Completion?.LaunchFallback);
		}

		/// <summary>
		/// The finally block always closes the progress window, clears _startupInProgress and runs
		/// any exit requested during the core step, even when that step throws. Only when no exit
		/// ran and a workspace was bound does it queue the post-launch prompts: the fallback alert,
		/// or the shortfall and changed-folder checks.
		/// </summary>
		private void CompleteStartupOnDispatcher(IApp app, IFlagService flagService, bool firstLaunch,
			bool hadSeenCloudOnboarding, IStartupArgumentsExecutor[] startupArgumentsExecutors,
			IAfterStartupCompleteQueue afterStartupCompleteQueue, SplashDialog splash, ssAPIOutput ssAPIOutput,
			StartupWorkspaceActivationResult activationResult, bool createdBlankWorkspace,
			CoreStartupLaunchFallback launchFallback)
		{
			try
			{
				CompleteStartupOnDispatcherCore(app, flagService, firstLaunch, hadSeenCloudOnboarding,
					startupArgumentsExecutors, afterStartupCompleteQueue, splash, ssAPIOutput, activationResult,
					createdBlankWorkspace);
			}
			finally
			{
				// Complete is shown only for a bound launch workspace without fallback; otherwise
				// the window closes on its last reported phase.
				if (OpenedLaunchWorkspace(activationResult, launchFallback))
				{
					ReportStartupMigrationProgress(WorkspaceMigrationPhase.Complete);
				}

				CloseStartupMigrationProgress();
				_startupInProgress = false;

				// Catches exit requests that arrived while the core step ran, since
				// _startupInProgress was still true and they were only recorded.
				if (!HandlePendingStartupExit())
				{
					if (activationResult.Workspace?.LocalId is { } activeLocalId)
					{
						if (launchFallback is not null)
						{
							ShowLaunchFallback(launchFallback, activeLocalId);
						}
						else
						{
							ShowLegacyMigrationShortfall(activeLocalId);
							_ = CheckChangedLegacySourceAsync(activeLocalId);
						}
					}
				}
			}
		}

		/// <summary>
		/// Example: a bound workspace reached through a fallback gives false, as does no workspace
		/// at all; only a bound workspace with no fallback gives true.
		/// </summary>
		public static bool OpenedLaunchWorkspace(
			StartupWorkspaceActivationResult activationResult, CoreStartupLaunchFallback launchFallback)
			=> activationResult.Workspace is not null && launchFallback is null;

		/// <summary>
		/// Runs at idle priority so the main window has rendered. The alert shows only if the main
		/// window is visible, not closed, and the launch workspace is still active. The finally
		/// block queues the shortfall and changed-folder checks even when the alert was skipped or
		/// failed.
		/// </summary>
		private void ShowLaunchFallback(CoreStartupLaunchFallback launchFallback, Guid activeLocalId)
		{
			Dispatcher.BeginInvoke(new Action(() =>
			{
				try
				{
					// The active workspace can change between queueing and running, so the id is
					// compared at run time.
					if (_mainWindow is not { IsVisible: true } || _mainWindowClosed
						|| CommonPaths.Workspaces.FirstOrDefault(w => w.Active)?.LocalId != activeLocalId)
					{
						return;
					}

					_serviceProvider.GetTypedService<IMessageDialogService>().ShowAlert(
						LocalizedStrings.Get("WORKSPACE_LAUNCH_FALLBACK_title"),
						LocalizedStrings.Get("WORKSPACE_LAUNCH_FALLBACK_message",
							launchFallback.DisplayName));
				}
				catch (Exception ex)
				{
					Log.Error("Reporting the workspace launch could not open failed: {0}", ex);
				}
				finally
				{
					ShowLegacyMigrationShortfall(activeLocalId);
					_ = CheckChangedLegacySourceAsync(activeLocalId);
				}
			}), DispatcherPriority.ApplicationIdle);
		}

		private void ShowLegacyMigrationShortfall(Guid activeLocalId)
		{
			Dispatcher.BeginInvoke(new Action(() =>
			{
				// The dispatcher action can resume after the window has begun closing. Check liveness at
				// execution, not only when it is enqueued.
				if (_mainWindow is null || _mainWindowClosed
					|| (!_mainWindow.IsVisible
						&& !_serviceProvider.GetTypedService<UnifiedOnboardingWindowHost>().HoldsMainWindow))
				{
					return;
				}

				try
				{
					if (CommonPaths.Workspaces.FirstOrDefault(w => w.Active)?.LocalId != activeLocalId)
					{
						return;
					}

					// A null result means nothing was held for this workspace, and the method
					// stops.
					var shortfall = _serviceProvider.GetTypedService<ICloudWorkspaceService>()
						.TakeLegacyMigrationShortfall(activeLocalId);
					if (shortfall is null)
					{
						return;
					}

					// The onboarding host gets the first chance to show the shortfall; only if it
					// does not, the standalone prompt asks, and only a StartFresh choice starts
					// the workspace fresh.
					if (!_serviceProvider.GetTypedService<UnifiedOnboardingWindowHost>()
						.ShowShortfall(shortfall, CommonPaths.Workspaces.FirstOrDefault(w => w.Active)?.Path)
						&& _serviceProvider.GetTypedService<ILegacyMigrationShortfallPrompt>().Show(shortfall)
						== LegacyMigrationShortfallChoice.StartFresh)
					{
						_serviceProvider.GetTypedService<IChangeWorkspaceHandler>()
							.StartFreshAsync(activeLocalId)
							.ExecuteAsync();
					}
				}
				catch (Exception ex)
				{
					Log.Error("Reporting what the workspace migration could not carry failed: {0}", ex);
				}
			}), DispatcherPriority.ApplicationIdle);
		}

		/// <summary>
		/// A null path means the legacy folder is unchanged; otherwise the pair is stored and the
		/// question waits for the main window. Errors are only logged.
		/// </summary>
		private async Task CheckChangedLegacySourceAsync(Guid activeLocalId)
		{
			try
			{
				var sourcePath = await _serviceProvider.GetTypedService<ICloudWorkspaceService>()
					.FindChangedLegacySourceAsync(activeLocalId);
				if (sourcePath is null)
				{
					return;
				}

				_changedLegacySource = (activeLocalId, sourcePath);
				AskToMigrateChangedLegacySourceOnceShown(activeLocalId);
			}
			catch (Exception ex)
			{
				Log.Error("Checking whether the 21.x workspace changed failed: {0}", ex);
			}
		}

		// The prompt is a modal that blocks until the user decides, so it waits for the main window rather
		// than opening on top of it, and is raised on the dispatcher rather than awaited.
		private void AskToMigrateChangedLegacySourceOnceShown(Guid activeLocalId)
		{
			// Nothing is asked when no changed folder is pending or there is no main window to
			// wait for.
			if (_changedLegacySource is null || _mainWindow is null || _mainWindowClosed)
			{
				return;
			}

			WhenShown(_mainWindow, () => QueueAskToMigrateChangedLegacySource(activeLocalId));
		}

		/// <summary>
		/// Runs the action at once if the window is visible; otherwise it runs on the first change
		/// to visible and then unsubscribes, so it fires once. A window never shown never runs it.
		/// </summary>
		private static void WhenShown(Window window, Action action)
		{
			if (window.IsVisible)
			{
				action();
				return;
			}

			// Declared as null first so the lambda can refer to itself when unsubscribing.
			DependencyPropertyChangedEventHandler shown = null;
			shown = (_, args) =>
			{
				if (args.NewValue is not true)
				{
					return;
				}

				window.IsVisibleChanged -= shown;
				action();
			};
			window.IsVisibleChanged += shown;
		}

		/// <summary>
		/// Queued at idle priority so the blocking modal opens after pending UI work; the closed
		/// check happens when it runs, and exceptions are only logged.
		/// </summary>
		private void QueueAskToMigrateChangedLegacySource(Guid activeLocalId)
		{
			Dispatcher.BeginInvoke(new Action(() =>
			{
				if (_mainWindowClosed)
				{
					return;
				}

				try
				{
					AskToMigrateChangedLegacySource(activeLocalId);
				}
				catch (Exception ex)
				{
					Log.Error("Asking to upgrade the changed 21.x workspace again failed: {0}", ex);
				}
			}), DispatcherPriority.ApplicationIdle);
		}

		private void AskToMigrateChangedLegacySource(Guid activeLocalId)
		{
			// The stored folder must belong to the workspace this request was queued for; a
			// mismatch drops the request.
			if (_changedLegacySource is not { } changedLegacySource || changedLegacySource.Id != activeLocalId)
			{
				return;
			}

			var workspace = CommonPaths.Workspaces.FirstOrDefault(w => w.Active);
			// A workspace that is already in the cloud is not offered the upgrade again.
			if (workspace is null || workspace.CloudId is { } || workspace.LocalId != activeLocalId)
			{
				return;
			}

			// Cleared before the modal Ask, which blocks; a second queued call then finds nothing
			// pending and returns.
			_changedLegacySource = null;

			var prompt = _serviceProvider.GetTypedService<ILegacySourceChangedPrompt>();
			// The previous upgrade name is derived from the active workspace's name and the names
			// of all listed workspaces.
			var previousUpgradeName = prompt.PreviousUpgradeName(
				workspace?.Name ?? string.Empty,
				CommonPaths.Workspaces.Select(entry => entry.Name));
			var choice = prompt.Ask(changedLegacySource.SourcePath, previousUpgradeName);
			// Any other choice leaves the workspace and the folder as they are.
			switch (choice)
			{
				case LegacySourceChangedChoice.UpgradeAgain:
					_ = MigrateChangedLegacySourceAsync(
						changedLegacySource.Id, changedLegacySource.SourcePath, previousUpgradeName);
					break;
				case LegacySourceChangedChoice.Keep:
					_ = KeepChangedLegacySourceAsync(changedLegacySource.Id);
					break;
			}
		}

		/// <summary>
		/// A failure is logged and the prompt's keep-failed message is shown to the user.
		/// </summary>
		private async Task KeepChangedLegacySourceAsync(Guid localId)
		{
			try
			{
				await _serviceProvider.GetTypedService<ICloudWorkspaceService>()
					.KeepChangedLegacySourceAsync(localId);
			}
			catch (Exception ex)
			{
				Log.Error("Keeping the workspace over its changed 21.x folder failed: {0}", ex);
				_serviceProvider.GetTypedService<ILegacySourceChangedPrompt>().ShowKeepFailed();
			}
		}

		/// <summary>
		/// A failure here is only logged; no message is shown to the user.
		/// </summary>
		private async Task MigrateChangedLegacySourceAsync(Guid localId, string sourcePath, string previousName)
		{
			try
			{
				await _serviceProvider.GetTypedService<IWorkspacesVM>()
					.MigrateLegacySourceAgainAsync(localId, sourcePath, previousName);
			}
			catch (Exception ex)
			{
				Log.Error("Upgrading the changed 21.x workspace again failed: {0}", ex);
			}
		}

		/// <summary>
		/// Steps run in a fixed order on the UI thread: exit and validation checks, data and
		/// settings setup, network and API handlers, the main window, onboarding or welcome, then
		/// post-launch work. Several branches return early, and later steps assume the earlier ones
		/// ran.
		/// </summary>
		private void CompleteStartupOnDispatcherCore(IApp app, IFlagService flagService, bool firstLaunch,
			bool hadSeenCloudOnboarding, IStartupArgumentsExecutor[] startupArgumentsExecutors,
			IAfterStartupCompleteQueue afterStartupCompleteQueue, SplashDialog splash, ssAPIOutput ssAPIOutput,
			StartupWorkspaceActivationResult activationResult, bool createdBlankWorkspace)
		{
			// An exit requested earlier wins over opening a workspace.
			if (HandlePendingStartupExit())
			{
				return;
			}

			// Update, Quit and NewWorkspace results take over the launch, and startup stops here.
			if (HandleWorkspaceLaunchValidationResult(activationResult.LaunchValidationResult, splash))
			{
				return;
			}

			var activeWorkspace = activationResult.Workspace;
			if (activeWorkspace is null)
			{
				// A canceled activation shuts down quietly; otherwise all activation errors are
				// wrapped together for the log and the alert, and the failure tracker is marked.
				if (!activationResult.WasCanceled)
				{
					var activationFailure = new AggregateException(activationResult.Errors);

					Log.FatalError("Core workspace activation failed for every available workspace: {0}",
						activationFailure);
					_startupFailureTracker?.MarkFailed();
					SuspendAutomaticShutdown();
					splash?.Close();
					MessageDialogService.ShowDialog(
						LocalizedStrings.Get("APP_BOOTSTRAP_ALERT_heading"),
						LocalizedStrings.Get(
							"WORKSPACE_STARTUP_ACTIVATION_ALERT_message",
							activationFailure.Message),
						DefaultButtons.OK,
						DefaultButtons.OK);
				}

				Shutdown();
				return;
			}

			Log.Info("Done checking workspace");
			_serviceProvider.GetTypedService<IChangeDirectoryPrompt>().CompleteChange();

			CrashSession.SetPhase("Loading data...");
			Log.Info("Loading data...");
			var output = _serviceProvider.GetTypedService<ICommunicationOutput>();
			// The output vault and action factory are set up before DataVault.Initialize, which
			// receives the output repository and configuration.
			OutputVault.Initialize(
				_serviceProvider.GetTypedService<IOutputRepository>(),
				_serviceProvider.GetTypedService<IOutputConfiguration>());

			_actionFactoryResetter = ActionFactory.SetFactory(_serviceProvider.GetTypedService<IActionFactoryService>());
			_serviceProvider.GetTypedService<IAirCastConfiguration>()
				.SetDeviceInputs(ssAPIOutput.AvailableVideoInputs);
			Log.Info("Done loading data");

			try
			{
				// The update service is told whether this is an onboarding launch of either kind.
				_serviceProvider.GetTypedService<IAppUpdateService>().Start(_onboardingLaunch || _firstLaunchOnboarding);
				// Settings migration runs inside the same try as DataVault.Initialize, so a
				// FileIOException or DataVaultException from either reaches the handlers below.
				MigrateSettings(_serviceProvider.GetTypedService<IMigrationSource>(), _serviceProvider.GetTypedService<ISqliteMigrationService>());
				DataVault.Initialize(_serviceProvider.GetTypedService<IPresentationFactory>(), app, 
										_serviceProvider.GetTypedService<ITimerFactory>(),
										_serviceProvider.GetTypedService<IOutputService>().OutputConfiguration.CaptureSettings, 
										_serviceProvider.GetTypedService<IResiService>(),
										_serviceProvider.GetTypedService<IPlaylistActionValidatorFactory>(),
										_serviceProvider.GetTypedService<IProPresenterResourceService>(),
										_serviceProvider.GetTypedService<ILocalization>(),
										_serviceProvider.GetTypedService<IOutputRepository>(),
										_serviceProvider.GetTypedService<IAsyncFileImporter>(),
										_serviceProvider.GetTypedService<IInputActions>(),
										_serviceProvider.GetTypedService<IImportProcessFactory>(),
										_serviceProvider.GetTypedService<IMediaImportService>(),
										_serviceProvider.GetTypedService<IProPresenterDOFactoryProvider>(),
										_serviceProvider.GetTypedService<IFileWatcherFactory>(),
										_serviceProvider.GetTypedService<IFileSystem>(),
										_serviceProvider.GetTypedService<IFlagService>(),
										_serviceProvider.GetTypedService<IUiScheduler>(),
										_serviceProvider.GetTypedService<ILogger>(),
										_serviceProvider.GetTypedService<IUiDispatcher>(),
										_serviceProvider.GetTypedService<IActionBinderFactory>(),
										_serviceProvider.GetTypedService<IProPresenterCueFactory>(),
										_serviceProvider.GetTypedService<IGeneral>(),
										_serviceProvider.GetTypedService<IMessageDialogService>(),
										_serviceProvider.GetTypedService<IMediaServiceV2>(),
										_serviceProvider.GetTypedService<IAsyncExecutor>(),
										_serviceProvider.GetTypedService<ThemeCollection>(),
										_serviceProvider.GetTypedService<ICollectionStorage>(),
										_serviceProvider.GetTypedService<ICommonPathsWrapper>(),
										_serviceProvider.GetTypedService<ICurrentTime>(),
										_serviceProvider.GetTypedService<StagePresentation>(),
										_serviceProvider.GetTypedService<ILocalDocumentSyncerFactory>(),
										_serviceProvider.GetTypedService<IChangeDirectoryPrompt>(),
										_serviceProvider.GetTypedService<IDocumentLifecycleService>(),
										_serviceProvider.GetTypedService<IPresentationAvailability>());
			}
			catch (FileIOException ex)
			{
				Log.Error("Unable to initialize DataVault: {0}", ex);
				// When the file error dialog returns true, startup goes on past the failed
				// initialization; only a false answer shuts down.
				if (!FileIOResultHandler.ShowDialog(ex.Result))
				{
					Shutdown();
					return;
				}
			}
			catch (DataVaultException ex)
			{
				Log.Error("Unable to initialize DataVault: {0}", ex);
				// The vault's error code is formatted with the "x" enum format, which writes its
				// value in hexadecimal.
				MessageDialogService.ShowAlert(
					string.Empty,
					LocalizedStrings.Get(
						"DATA_INITIALIZATION_ERROR_message",
						Enum.Format(typeof(DataVault.ErrorCode), ex.Error, "x")));
				Shutdown();
				return;
			}
			
			CrashSession.SetPhase("Sending Settings to Core...");
			Log.Info("Sending Settings to Core...");
			// Settings go to the core only after the data vault is initialized, and group labels
			// from the vault are then handed to the import helper.
			_serviceProvider.GetTypedService<ISettingsDataToCoreSender>().SendSettingsToCore();
			ImportHelper.InitializeData(DataVault.GroupLabels);
			
			// Orphaned thumbnail cleanup waits for startup to complete and then runs on the thread
			// pool.
			afterStartupCompleteQueue.Enqueue(() =>
			{
				_serviceProvider.GetTypedService<IAsyncExecutor>()
					.ExecuteAsync(() => Task.Run(() =>
						_serviceProvider.GetTypedService<IMediaMetadataCacheService>()
							.RemoveOrphanedThumbnailFiles()));
			});
			
			CrashSession.SetPhase("Assigning core manager...");
			Log.Info("Assigning core manager...");
			// Assigned here; ShowWelcomeWindow logs an error and returns if it runs before this
			// point.
			_manager = _serviceProvider.GetTypedService<IInternalCoreManager>();
			_applicationEventPublisher.AddHandler(_serviceProvider.GetTypedService<IApplicationEventHandler>("CoreManagerApplicationEventHandler"));

			_sendDataHandler = _serviceProvider.GetTypedService<ProCoreSendDataHandler>();
			// Stopped first among the service teardown steps in OnExit.
			_sendDataHandler.StartConsuming();

			var triggerFactory = _serviceProvider.GetTypedService<ITriggeringFactory>();
			// One network-API trigger is shared by the network handler, the API v1 service and the
			// request handler built from it.
			var networkTrigger = triggerFactory.Create(TriggerSource.NetworkAPI);
			new NetworkHandler(
				_serviceProvider.GetTypedService<IReceiveService>(),
				_serviceProvider.GetTypedService<ICommandSender>(),
				networkTrigger,
				_serviceProvider.GetTypedService<INetworkCommandTrigger>(),
				_serviceProvider.GetTypedService<INetwork>());
			
			var apiService = new APIv1Service(_serviceProvider.GetTypedService<IAPIv1Dependencies>(),_serviceProvider.GetTypedService<IOutputConfiguration>(), networkTrigger);
			_apiHandler = new APIv1EventHandler(_serviceProvider.GetTypedService<IProCoreInstance>(), apiService, _serviceProvider.GetTypedService<IChangeDirectoryPrompt>());
			_applicationEventPublisher.AddHandler(_apiHandler);
			ClearHandler.SetGroupIconRenderer(new ClearGroupIconRenderer());

			var requestHandler = new RequestHandler(apiService);
			// The core's API v1 callback and the automation client both go through the same
			// request handler.
			_serviceProvider.GetTypedService<IProCoreInstance>().APIV1Callback = requestHandler.Handle;
			// Automation requests wait for the client until it is started here.
			_automationClient = _serviceProvider.GetTypedService<ProPresenter.Services.Automation.AutomationClient>();
			_ = _automationClient.StartAsync(requestHandler, _serviceProvider.GetTypedService<ProPresenter.Controller.Automation.IAutomationNativeOperations>()).ExecuteAsync();
			_ = _serviceProvider.GetTypedService<ProPresenter.Automation.AutomationSongHistory>().StartAsync().ExecuteAsync();
			_serviceProvider.GetTypedService<INetworkLinkService>().ReleaseConfiguration();

			var telestrator = _serviceProvider.GetTypedService<ITelestratorVM>();
			// The remote app output's telestrator clear event runs the telestrator view model's
			// clear command.
			new RemoteAppOutput(_serviceProvider.GetTypedService<IProCoreInstance>(), _serviceProvider.GetTypedService<IServerStateHandler>(), _manager, triggerFactory, _serviceProvider.GetTypedService<ITimelineManager>(), _serviceProvider.GetTypedService<INetwork>(), _serviceProvider.GetTypedService<IDocumentLifecycleService>())
				.ClearTelestrator += () => telestrator.ClearCommand.Execute(null);

			_serviceProvider.GetTypedService<IPCOUpdater>();
			
			output.AssignManager(_manager);
			output.AssignActionHandler(new MIDIActionHandler(
				new MIDIExecutor(_manager, triggerFactory, _serviceProvider.GetTypedService<ITimelineManager>()), null));
			// Any file-not-found reported by the process helper becomes a generic alert.
			ProcessHelper.FileNotFound += () =>
			{
				MessageDialogService.ShowAlert(LocalizedStrings.Get("GLOBAL_GENERIC_FILE_NOT_LOCATED_message"));
			};
			
			Log.Info("Done assigning core manager");

			var bundledThemeInstaller = _serviceProvider.GetTypedService<IBundledThemeInstaller>();
			// Bundled themes are installed only after startup completes, using the activated
			// workspace and whether it was newly created blank.
			afterStartupCompleteQueue.Enqueue(() =>
			{
				bundledThemeInstaller.InstallAfterActivationAsync(activeWorkspace, createdBlankWorkspace);
			});

			CrashSession.SetPhase("Initializing the Main Window...");
			Log.Info("Initializing the Main Window...");
			
			var mainLayoutVM = _serviceProvider.GetTypedService<IMainLayoutVM>();
			// The settings page view models are wired into the layout before the main window is
			// created.
			mainLayoutVM.SetupSettingsStackChanged(
				_serviceProvider.GetTypedService<IGeneralSettingsVM>(),
				_serviceProvider.GetTypedService<IGroupsSettingsVM>(),
				_serviceProvider.GetTypedService<ILabelsSettingsVM>(),
				_serviceProvider.GetTypedService<IDevicesSettingsVM>(), 
				_serviceProvider.GetTypedService<IInputsSettingsVM>());

			_mainWindow = _serviceProvider.GetTypedService<MainWindow>();
			// Its DataContextChanged handler binds the menus and keys to the layout view model.
			_mainWindow.DataContext = mainLayoutVM;
			// Any close of the main window ends the app; the flag is set first so callbacks queued
			// earlier see it.
			_mainWindow.Closed += (_, _) =>
			{
				_mainWindowClosed = true;
				Shutdown();
			};

			// The core is told startup is complete after the main window exists but before it is
			// shown.
			_manager.SendStartupComplete();
			
			SharedWorkerPool.StartupWorkers();

			_documentUpdateProvider = _serviceProvider.GetTypedService<DocumentUpdateProvider>(); // Initializes client state for document updates

			var unifiedOnboardingHost = _serviceProvider.GetTypedService<UnifiedOnboardingWindowHost>();
			// Example: with unified onboarding on and a blank workspace just created, a first
			// launch where the host asked nothing shows it; a repeat launch shows it only when the
			// host joins a cloud workspace or creates a new one.
			var showUnifiedFirstLaunch = flagService.IsFlagEnabled(Flag.UnifiedOnboarding) &&
				createdBlankWorkspace &&
				((firstLaunch && !unifiedOnboardingHost.AskedThisLaunch) ||
					unifiedOnboardingHost.JoinsCloudWorkspace ||
					unifiedOnboardingHost.CreatesNewWorkspace);
			// The sign-in welcome never shows when the unified first-launch window does.
			var showSignIn = ShowsFirstLaunchWelcome(
				firstLaunch, unifiedOnboardingHost.AskedThisLaunch, showUnifiedFirstLaunch);

			if (showUnifiedFirstLaunch)
			{
				Log.Info("Startup milestone=unified_onboarding_first_launch_shown");
				// A false result from the first-launch window shuts the app down; otherwise first
				// launch is cleared on the app settings.
				if (!unifiedOnboardingHost.RunFirstLaunch(activeWorkspace.LocalId))
				{
					Shutdown();
					return;
				}

				app.IsFirstLaunch = false;
			}
			else if (showSignIn && !flagService.IsFlagEnabled(Flag.CloudOnboarding))
			{
				ShowWelcomeWindow(app, mainLayoutVM, afterStartupCompleteQueue);
			}
			
			CrashSession.SetPhase("Showing the Main Window...");
			Log.Info("Showing the Main Window...");
			// A dialog above may already have closed the main window, which started shutdown, so
			// the rest of startup is skipped.
			if (_mainWindowClosed)
			{
				return;
			}

			// When the onboarding host holds the main window, the splash is closed here and the
			// host decides when the window appears; otherwise the window is shown directly.
			if (unifiedOnboardingHost.HoldMainWindow(_mainWindow))
			{
				splash?.Close();
			}
			else
			{
				_mainWindow.Show();
			}

			unifiedOnboardingHost.CloseWaitingWindow();

			// At most one post-window prompt: the cloud tease wins; on repeat launches cloud
			// onboarding shows if not seen and the host asked nothing; on first launches the
			// sign-in welcome shows when cloud onboarding is on.
			if (flagService.IsFlagEnabled(Flag.CloudTease))
			{
				_serviceProvider.GetTypedService<ICloudTeaseWindowProvider>().Show();
			}
			else if (!firstLaunch)
			{
				if (flagService.IsFlagEnabled(Flag.CloudOnboarding) &&
					!hadSeenCloudOnboarding &&
					!_serviceProvider.GetTypedService<UnifiedOnboardingWindowHost>().AskedThisLaunch)
				{
					_serviceProvider.GetTypedService<ICloudOnboardingWindowProvider>().Show();
				}
			}
			else if (showSignIn && flagService.IsFlagEnabled(Flag.CloudOnboarding))
			{
				ShowWelcomeWindow(app, mainLayoutVM, afterStartupCompleteQueue, _mainWindow);
			}

			// Startup arguments are applied only after the main window is shown or held.
			foreach (var executor in startupArgumentsExecutors)
			{
				executor.UseLocally();
			}
			
			// Called once the main window is up or held; the launch event, thumbnail sweeper and
			// disk usage work below are enqueued after this call.
			afterStartupCompleteQueue.CompleteStartup();
			// The startup profile covers the launch up to here.
			StartupJitProfile.Stop();

			CrashSession.SetPhase("Running");
			// The first callback marks the window shown; the second waits for idle so the
			// responsive mark, the ready flag and the settings file write come after pending UI
			// work.
			WhenShown(_mainWindow, () => _launchTiming.MarkWindowShown());
			WhenShown(_mainWindow, () => Dispatcher.BeginInvoke(new Action(() =>
			{
				_launchTiming.MarkResponsive();
				app.TemporaryForAutomationAppDidBecomeReady = true;
				app.UpdateSettingsFile();
			}), DispatcherPriority.ApplicationIdle));
			
			if (app.HighestVersion != null)
			{
				StartupVersioningEvent.Publish(app.HighestVersion.ToShortDisplayAppString());
			}

			afterStartupCompleteQueue.Enqueue(() =>
			{
				_serviceProvider.GetTypedService<IApplicationLaunchEventPublisher>()
					.PublishApplicationLaunchEvent()
					.ExecuteAsync();
			});

			afterStartupCompleteQueue.Enqueue(() =>
			{
				Application.Current.Dispatcher.InvokeAsync(() =>
				{
					OnScreenThumbnailSweeper.Start(ProAnalyticsInstance.SendThumbnailSweep);
				});
			});

			afterStartupCompleteQueue.Enqueue(() =>
			{
				new DiskUsageEventHelper(
					_serviceProvider.GetTypedService<ICloudWorkspaceService>(),
					_serviceProvider.GetTypedService<IAsyncExecutor>())
					.PublishDiskUsageEvent();
			});

			// The crash feedback wait starts when crash reporting is enabled or a test flag forces
			// it; OnExit's cancellation ends it.
			var forceCrashReporting = flagService.IsFlagEnabled(Flag.AlwaysSendLogsForTesting);
			if (Settings.EnableCrashReporting || forceCrashReporting)
			{
				_ = ShowCrashFeedbackWhenAvailableAsync(forceCrashReporting, _shutdown.Token)
					.ExecuteAsync();
			}

			PublishStartupSettingsEvent(app);
			SimulateCrashIfEnabled(flagService);
		}

		/// <summary>
		/// Unless forced or a crash is already known, it first waits for the delivery client's
		/// feedback signal. On the UI thread it then re-checks the window, cancellation, the
		/// setting and the crash state, since these can change while waiting. Cancellation is
		/// swallowed only when this token caused it.
		/// </summary>
		private async Task ShowCrashFeedbackWhenAvailableAsync(bool force, CancellationToken cancellationToken)
		{
			try
			{
				if (!force && !Stargazer.HadCrashHappened())
				{
					await _serviceProvider.GetTypedService<IReportDeliveryClient>()
						.WaitForFeedbackAsync(cancellationToken).ConfigureAwait(false);
				}

				// The dialog's task is unwrapped so this method completes when the dialog's own
				// task completes, not when the dispatcher call returns.
				await Dispatcher.InvokeAsync(() =>
				{
					if (_mainWindow is null
						|| cancellationToken.IsCancellationRequested
						|| (!force
							&& (!Settings.EnableCrashReporting
								|| !Stargazer.HadCrashHappened())))
					{
						return Task.CompletedTask;
					}

					Log.Info("Showing Crash Reporting dialog...");
					return _serviceProvider.GetTypedService<ICrashReportUserFeedbackDialogProvider>()
						.ShowCrashReport(_mainWindow, true);
				}, DispatcherPriority.Normal, cancellationToken).Task.Unwrap().ConfigureAwait(false);
			}
			catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
			{ }
		}

		/// <summary>
		/// May run off the UI thread, so it invokes synchronously on the dispatcher. A pending exit
		/// request is honored instead of the error dialog, and the finally block always closes the
		/// progress window and clears the startup flag.
		/// </summary>
		private void HandleUnexpectedStartupFailure(Exception exception)
		{
			Dispatcher.Invoke(() =>
			{
				try
				{
					if (HandlePendingStartupExit())
					{
						return;
					}

					Log.FatalError("Application startup failed: {0}", exception);
					_startupFailureTracker?.MarkFailed();
					SuspendAutomaticShutdown();
					// The splash is read from the service provider because the local splash
					// variable is not in scope here.
					_serviceProvider.splashDialog?.Close();
					MessageDialogService.ShowDialog(
						LocalizedStrings.Get("APP_BOOTSTRAP_ALERT_heading"),
						LocalizedStrings.Get("APP_BOOTSTRAP_ALERT_message"),
						DefaultButtons.OK,
						DefaultButtons.OK);
					Shutdown();
				}
				finally
				{
					CloseStartupMigrationProgress();
					_startupInProgress = false;
				}
			});
		}

		/// <summary>
		/// During startup a Restart replaces a recorded Close, but a Close never replaces a
		/// recorded Restart; for example Close then Restart leaves Restart. After startup the
		/// request runs immediately.
		/// </summary>
		private void RequestApplicationExit(StartupExitRequest request)
		{
			if (_startupInProgress)
			{
				if (_pendingStartupExit == StartupExitRequest.None ||
					request == StartupExitRequest.Restart)
				{
					_pendingStartupExit = request;
				}

				return;
			}

			ExecuteApplicationExit(request);
		}

		private bool HandlePendingStartupExit()
		{
			if (_pendingStartupExit == StartupExitRequest.None)
			{
				return false;
			}

			var request = _pendingStartupExit;
			// Cleared before running so a re-entrant call during the exit does not run it a second
			// time.
			_pendingStartupExit = StartupExitRequest.None;
			ExecuteApplicationExit(request);
			return true;
		}

		private void SuspendAutomaticShutdown()
		{
			// Under explicit shutdown, closing windows no longer ends the app; only a Shutdown
			// call does.
			ShutdownMode = ShutdownMode.OnExplicitShutdown;
		}

		private void ExecuteApplicationExit(StartupExitRequest request)
		{
			// The relaunch target is the resource assembly's path with "dll" replaced by "exe".
			if (request == StartupExitRequest.Restart)
			{
				_serviceProvider.GetTypedService<IAppContinuationService>()
					.Add(Application.ResourceAssembly.Location.Replace("dll", "exe"));
			}

			// Closing the main window triggers its Closed handler, which calls Shutdown; without a
			// window, Shutdown is called directly.
			if (_mainWindow != null)
			{
				_mainWindow.CloseWithoutConfirmation();
			}
			else
			{
				Shutdown();
			}
		}
		
		/// <summary>
		/// Needs the core manager, which is only assigned during the dispatcher step; parentWindow
		/// is null when the welcome shows before the main window.
		/// </summary>
		private void ShowWelcomeWindow(IApp app, IMainLayoutVM mainLayoutVM,
			IAfterStartupCompleteQueue afterStartupCompleteQueue = null, Window parentWindow = null)
		{
			if (_manager == null)
			{
				Log.Error("Cannot show welcome window: _manager is not initialized");
				return;
			}

			Log.Info("Showing welcome dialog...");
			new WelcomeVM(_manager, app, 
								_serviceProvider.GetTypedService<IProPresenterResourceService>(), 
								_serviceProvider.GetTypedService<IGeneral>(), 
								_serviceProvider.GetTypedService<IWelcomeAnalyticEventsPublisher>(), 
								_serviceProvider.GetTypedService<IHyperlinkService>(), 
								_serviceProvider.GetTypedService<IWebSourceProvider>(), 
								mainLayoutVM.ScreenConfigVM, 
								_serviceProvider.GetTypedService<ITimerFactory>(),
								_serviceProvider.GetTypedService<INetwork>(),
								_serviceProvider.GetTypedService<IImportProcessFactory>(),
								_serviceProvider.GetTypedService<IMediaImportService>(),
								_serviceProvider.GetTypedService<IMediaFactory>(),
								_serviceProvider.GetTypedService<IOutputRepository>(),
								_serviceProvider.GetTypedService<IFlagService>(),
								_serviceProvider.GetTypedService<ILocalization>(),
								_serviceProvider.GetTypedService<ICloudOnboardingService>(),
								_serviceProvider.GetTypedService<ICloudWorkspaceService>(),
								_serviceProvider.GetTypedService<IWorkspaceService>(),
								_serviceProvider.GetTypedService<IWorkspaceDocumentOrchestrator>(),
								_serviceProvider.GetTypedService<IRegistrationWebResourceService>(),
								afterStartupCompleteQueue, _serviceProvider.GetTypedService<IUiScheduler>(),
								_serviceProvider.GetTypedService<ProPresenter.ViewModels.Settings.Pages.General.IManageWorkspacesWindowProvider>(),
								_serviceProvider.GetTypedService<IChangeWorkspaceHandler>(),
								_serviceProvider.GetTypedService<ILogger>(),
								_serviceProvider.GetTypedService<IWorkspaceCollectionVM>(),
								_serviceProvider.GetTypedService<MigrationProcess>(),
								_serviceProvider.GetTypedService<IMessageDialogService>(),
								_serviceProvider.GetTypedService<INoCloudEditorSeatsAlert>(),
								_serviceProvider.GetTypedService<IWorkspaceAnalyticsEventPublisher>()).ShowWelcomeDialog(parentWindow, true);
		}
		
		protected override void OnSessionEnding(SessionEndingCancelEventArgs e)
		{
			Log.Info("Session ending: {0}", e.ReasonSessionEnding);
			base.OnSessionEnding(e);
			// Closing without confirmation fires the window's Closed handler, which shuts the app
			// down as the session ends.
			_mainWindow?.CloseWithoutConfirmation();
		}

		/// <summary>
		/// Teardown order: dispatcher, pending document flush, crash feedback wait, ProCore send
		/// data, main window, API and automation clients, core manager, data vault, action factory,
		/// then WPF. Failures in the flush and data vault steps are logged and do not stop later
		/// steps.
		/// </summary>
		protected override void OnExit(ExitEventArgs e)
		{
			Log.Info("Main Window closed");

			CrashSession.SetPhase("Starting shutdown...");
			Log.Info("Starting shutdown...");
			Log.Info("Shutdown step: dispatcher");
			Dispatcher.InvokeShutdown();
			
			try
			{
				var documentUpdateProvider = _documentUpdateProvider;
				if (documentUpdateProvider is not null)
				{
					// Wait here so that "close immediately after editing" cannot overtake the normal
					// text-update coalescing timer.
					Task.Run(() => documentUpdateProvider.FlushAsync(PendingDocumentSendFlushTimeout)).GetAwaiter().GetResult();
				}
			}
			catch (Exception ex)
			{
				Log.Error("Failed to flush pending document updates before shutting down: {0}", ex);
			}
			
			Log.Info("Shutdown step: crash feedback wait");
			// Cancelling ends the crash feedback wait; its exception filter swallows the resulting
			// cancellation.
			_shutdown.Cancel();
			_shutdown.Dispose();

			Log.Info("Shutdown step: ProCore send data");
			_sendDataHandler?.StopConsuming();
			Log.Info("Shutdown step: main window");
			_mainWindow?.Dispose();
			Log.Info("Shutdown step: API handler");
			_apiHandler?.Dispose();
			_automationClient?.Dispose();
			Log.Info("Shutdown step: core manager");
			_manager?.Shutdown();
			Log.Info("Shutdown step: data vault");
			try
			{
				// Same pattern as the flush: the cleanup runs on the thread pool while this thread
				// blocks for it.
				Task.Run(DataVault.CleanupAsync).GetAwaiter().GetResult();
			}
			catch (Exception ex)
			{
				// A failure here must not abort the exit sequence: later steps still dispose the action
				// factory and let WPF exit.
				Log.Error("Failed to release the data vault's documents before shutting down: {0}", ex);
			}
			Log.Info("Shutdown step: action factory");
			_actionFactoryResetter?.Dispose();
			Log.Info("Shutdown step: WPF exit");
			base.OnExit(e);
		}

		private ProCoreStartupResult StartupProCore(IFlagService flagService, IApp app)
		{
			try
			{
				// Only Enhanced selects FP32, and every other setting renders at Enhanced16.
				var bitDepth = app.RenderBitDepth == BitDepth.Enhanced
					? ProCoreRenderBitDepth.FP32
					: ProCoreRenderBitDepth.Enhanced16;
				var proCoreInstance = new ProCoreInstance(Dispatcher,
					LogProCoreMessage,
					Dreamcatcher.ReportUnhandledException,
					flagService, InstallPath,
					app.ShowAdvancedOnScreenStats, AdvancedSettings.Settings.NDIShowLocalSources,
					AdvancedSettings.Settings.NDIInputGroups, AdvancedSettings.Settings.NDIExtraIPs,
					ProCoreRenderMode.DirectX,
					bitDepth, app.DisableGPUSlideRendering);

				// The instance is returned even when the DirectX check fails, with
				// NoGraphicsDevice; a ProResultException instead yields its result code and no
				// instance.
				return !proCoreInstance.DirectXVersionMeetsMinimumRequirements()
					? new ProCoreStartupResult(ProResult.NoGraphicsDevice, proCoreInstance)
					: new ProCoreStartupResult(ProResult.Success, proCoreInstance);
			}
			catch (ProResultException ex)
			{
				return new ProCoreStartupResult(ex.ProResult, null);
			}
		}

		private sealed record ProCoreStartupResult(ProResult Result, ProCoreInstance Instance)
		{
			/// <summary>
			/// Tells the compiler Instance is non-null when IsSuccess is true, so OnStartup can use
			/// it without a null check.
			/// </summary>
			[MemberNotNullWhen(true, nameof(Instance))]
			public bool IsSuccess => Result == ProResult.Success;
		}

		/// <summary>
		/// Supplies the crash report root folder, the last log file name and the app name to the
		/// crash reporter whenever it asks.
		/// </summary>
		private static void GetCrashReportInfo(out string reportRootPath, out string logFileName, out string appName)
		{
			reportRootPath = CommonPaths.CrashReports;
			logFileName = Dreamcatcher.LastLogFileName;
			appName = CrashAppName;
		}

		/// <summary>
		/// Name of the entry assembly, or empty when there is no entry assembly.
		/// </summary>
		private static string CrashAppName => Assembly.GetEntryAssembly()?.GetName().Name ?? string.Empty;

		private static void ShowCrashWindow(Crash crash, IReportDeliveryClient reportDeliveryClient, string[] args)
		{
			// Files are staged before the kept messages, and both before the crash report is
			// shown. Arguments are quoted and space-joined, so a and b c become "a" "b c".
			global::Pro.CrashRecovery.CrashHelper.StageCrashReportFiles(Stargazer.LastCrashOutputFolder, crash.GetValidFiles());
			reportDeliveryClient.StageMessages();
			global::Pro.CrashRecovery.CrashHelper.ShowCrashReport(CrashAppName,
				string.Join(" ", args.Select(arg => $"\"{arg}\"")), crash.ReportFile);
		}

		private static void InitializeAnalytics()
		{
			Log.Info("Analytics Enabled: {0}", Settings.EnableAnalytics);
			Pro.DO.Analytics.EventPublisher.AddDefaultHandler();
			// Sharing follows the analytics setting as read at launch.
			ProAnalyticsInstance.ApplySharing(Settings.EnableAnalytics);
		}

		private void SetupWpfAdditions(IFlagService flagService, IApp app)
		{
			Log.Info("Initializing WPF...");

			// Loading the Theme
			Log.Info("Loading theme...");
			AppTheme.Initialize(app);
			
			// Loading Localized Strings
			Log.Info("Loading localized strings...");
			// A selected language equal to the invariant culture means no choice was made, so the
			// current UI culture is kept.
			var preferredUiCulture = CultureInfo.CurrentUICulture;
			if (!Settings.SelectedLanguage.Equals(CultureInfo.InvariantCulture))
			{
				preferredUiCulture = Settings.SelectedLanguage;
			}

			// The failure dialog waits until the resource dictionaries are merged, at the end of
			// this method.
			var result = LoadLocalizations(flagService, preferredUiCulture, out var localizationFailErrorMessage);
			
			Log.Info("Done loading localized strings");

			// Reactive Property
			Log.Info("Initializing Reactive Property");
			// Reactive properties are scheduled on this application's dispatcher.
			ReactivePropertyScheduler.SetDefault(
				new ReactivePropertyWpfScheduler(Dispatcher));

			PresentationCollectionSynchronization.Register();

			// Loading WPF Themes
			Log.Info("Loading WPF themes...");
			Resources.MergedDictionaries.Add(new SharedResourceDictionary
			{
				Source = new Uri(
					"pack://application:,,,/ProPresenter.UI;component/GlobalStyles.xaml")
			});
			Resources.MergedDictionaries.Add(new SharedResourceDictionary
			{
				Source = new Uri(
					"pack://application:,,,/Pro.UI;component/Themes/generic.xaml")
			});

			if (!result)
			{
				var message =
					$"There was an error while attempting to load localized strings:\n\n   {localizationFailErrorMessage}\n\nPlease see log for more information.";
				MessageDialogService.ShowSimpleContent("Error Loading Localized Strings...", message, false);
			}
		}

		private static bool LoadLocalizations(IFlagService flagService, CultureInfo culture,
			out string localizationFailErrorMessage)
		{
			localizationFailErrorMessage = string.Empty;

			// The DisableLocalization flag short-circuits: nothing is loaded, the result is true
			// and the message stays empty.
			return flagService.IsFlagEnabled(Flag.DisableLocalization) ||
			       LocalizedStrings.Load(Path.Combine(AppContext.BaseDirectory, "resources", "Localizations"), culture,
				       out localizationFailErrorMessage);
		}

		private SplashDialog ShowSplash(bool isFirstLaunch, bool unifiedOnboarding)
		{
			// No splash on a first launch unless unified onboarding is on; the caller handles the
			// null.
			if (isFirstLaunch && !unifiedOnboarding)
			{
				return null;
			}

			Log.Info("Opening the splash dialog...");
			var splash = new SplashDialog { AppVersion = VersionInfo.FullDisplayAppVersion };
			splash.Show();

			return splash;
		}

		private static bool CheckDigitalSignatures()
		{
			var thisAssembly = Assembly.GetCallingAssembly();

			// All four checks must pass, and the first failing check ends the evaluation.
			return SignatureHelper.Check(thisAssembly) &&
				SignatureHelper.Check<RegistrationClient>() &&
				SignatureHelper.Check<CoreApplication.CoreApplication>() &&
				SignatureHelper.CheckAlongside(thisAssembly, @"Workspaces\ProPresenter Helper - Workspaces.exe");
		}

		private static void LogProCoreMessage(ProMessageType type, string message, IntPtr userData)
		{
			// Messages of any other type are dropped.
			switch (type)
			{
				case ProMessageType.Info:
					Log.Info("[ProCore] {0}", message);
					break;
				case ProMessageType.Warning:
					Log.Warning("[ProCore] {0}", message);
					break;
				case ProMessageType.Error:
					Log.Error("[ProCore] {0}", message);
					break;
			}
		}

		private static void MigrateSettings(IMigrationSource migrationSource, ISqliteMigrationService migrationService)
		{
			// The source is registered before migrating forward.
			migrationService.RegisterSource(migrationSource);
			migrationService.MigrateForward();
		}

		private void SimulateCrashIfEnabled(IFlagService flagService)
		{
			if (!flagService.IsFlagEnabled(Flag.SimulateCrash))
			{
				return;
			}
			
			Log.Info("Simulating Crash in 5 seconds.");

			// Fires after 5 seconds at background priority; crash reporting is switched off in the
			// session just before the tick throws.
			var timer = new DispatcherTimer(DispatcherPriority.Background, Dispatcher);
			timer.Tick += (_, _) =>
			{
				CrashSession.SetReportingEnabled(false);
				Log.Info("Simulating Crash...Now");
				throw new ApplicationException("This is a test");
			};
			timer.Interval = TimeSpan.FromSeconds(5);
			timer.Start();
		}

		private bool CheckPathPermissions()
		{
			// Paths the user agreed to continue without are remembered, so each is asked about
			// once, including after a base folder change.
			var accepted = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			bool AskAboutFolder(string commonPath)
			{
				// Explicit shutdown during the dialog keeps WPF from exiting when it closes, and
				// the previous mode is restored in finally.
				var previousShutdownMode = ShutdownMode;
				SuspendAutomaticShutdown();
				SupportFolderAccessOption? result;
				try
				{
					result = MessageDialogService.ShowDialog(string.Empty,
						new FolderPermissionWarning(LocalizedStrings.Get("FOLDER_PERMISSION_ALERT_message", commonPath)),
						SupportFolderAccessOption.Default | SupportFolderAccessOption.Quit,
						SupportFolderAccessOption.Quit);
				}
				finally
				{
					ShutdownMode = previousShutdownMode;
				}
				// Any answer other than Default, including Quit, stops the launch.
				if (result != SupportFolderAccessOption.Default)
				{
					return false;
				}
				Log.Warning("Continuing without access to {0}", commonPath);
				accepted.Add(commonPath);
				return true;
			}
			bool FolderLacksAccess(string commonPath)
				=> !accepted.Contains(commonPath) && !HasAccess(commonPath);
			static bool HasAccess(string commonPath)
			{
				// An existing folder must be enumerable and allow read and write; a missing one
				// counts as accessible only if it can be created.
				if (Directory.Exists(commonPath))
				{
					return FileHelper.CanEnumeratePath(commonPath) && PermissionChecker.HasReadWritePermission(commonPath);
				}
				try
				{
					Directory.CreateDirectory(commonPath);
					return true;
				}
				catch
				{
					return false;
				}
			}
			// The first folder the user refuses to continue without ends the launch with false.
			foreach (var commonPath in CommonPaths.RequiredCommonPaths)
			{
				if (!FolderLacksAccess(commonPath))
				{
					continue;
				}
				if (!AskAboutFolder(commonPath))
				{
					return false;
				}
			}
			// After a base folder change only the first inaccessible folder is asked about; if the
			// user continues, the base is reset to the default show directory, otherwise it is
			// left as is.
			CommonPaths.BaseFolderChanged += folder =>
			{
				foreach (var commonPath in CommonPaths.RequiredCommonPaths)
				{
					if (!FolderLacksAccess(commonPath))
					{
						continue;
					}
					if (AskAboutFolder(commonPath))
					{
						CommonPaths.Base = CommonPaths.DefaultShowDirectoryBase;
					}
					break;
				}
			};
			return true;
		}

		private static void AddEnabledFeatures(ApplicationStartParams startParams, IFlagService flagService)
		{
			// Sends the serialization keys of all enabled flags to the core.
			foreach (var feature in flagService.AllFlags
				.Where(flagService.IsFlagEnabled)
				.Select(f => f.GetSerializationKey()))
			{
				startParams.Application.EnabledFeatures.Add(feature);
			}
		}

		/// <summary>
		/// Builds the core's start parameters from version, peer id, flags, media, workspace,
		/// optional display and content providers. The quit and restart callbacks publish messages
		/// whose handlers in OnStartup call RequestApplicationExit, so during startup they are
		/// deferred. Progress callbacks are marshaled to the UI thread.
		/// </summary>
		private void StartupCoreApplication(ServiceProvider serviceProvider, IFlagService flagService,
			ICollaborationPeerIdProvider collaborationPeerIdProvider)
		{
			var startupProto = new ApplicationStartParams
			{
				Application = new ApplicationParams
				{
					ProductInfo = CreateProductInfo(serviceProvider.GetService<IVersionInfoProvider>()),
					PeerId = collaborationPeerIdProvider.CollaborationPeerId
				},
				Registration = new global::Registration.CreationOption()
			};

			AddEnabledFeatures(startupProto, flagService);

			ConfigureCoreMediaService(startupProto);
			startupProto.FeatureFlags = new Pro.SerializationInterop.RVProtoData.FeatureFlags.CreationOption();

			var featureFlagService = serviceProvider.GetTypedService<IFeatureFlagService>();
			// Server-side flag changes from the feature flag service feed the flag service from
			// here on.
			flagService.SetServerSideFeatureFlagObservable(featureFlagService.WhenServerSideFlagsChange);

			ConfigureCoreWorkspaceServices(startupProto, _legacyMigrationAnswer, _openNewWorkspace);

			if (flagService.IsFlagEnabled(Flag.PortViewEnabled))
			{
				ConfigureProDisplayService(startupProto, serviceProvider.GetTypedService<IProCoreInstance>());
			}

			if (flagService.IsFlagEnabled(Flag.APlayEnabled))
			{
				ConfigureContentProviders(startupProto);
			}

			// Created before Start because the core receives it as an argument.
			_startupFailureTracker = new StartupFailureTracker(
				_serviceProvider.GetTypedService<IApplicationFailureMessageService>());

			// The core takes the launch's identity once (BeginLaunch, done earlier when registration
			// started before the welcome) and the remaining options without it.
			var coreApplication = serviceProvider.GetTypedService<ICoreApplication>();
			if (!_coreLaunchBegun)
			{
				coreApplication.BeginLaunch(ToLaunchIdentity(startupProto));
				_coreLaunchBegun = true;
			}
			// Must follow BeginLaunch: ToLaunchIdentity reads Application, and clearing it
			// afterwards sends Start the options without the identity.
			startupProto.Application = null;
			startupProto.Registration = null;
			coreApplication.Start(startupProto, _startupFailureTracker,
				quit: () =>
				{
					var messageService = serviceProvider.GetTypedService<IMessageService>();
					
					BootstrappingCompleteEvent.Publish("Bootstrapping failed and application closing.");
					messageService.PublishMessage(new RequestApplicationCloseMessage());
				},
				restart: () =>
				{
					var messageService = serviceProvider.GetTypedService<IMessageService>();

					BootstrappingCompleteEvent.Publish(
						"Workspace registry reset and application restarting.");
					messageService.PublishMessage(new RequestApplicationRestartMessage());
				},
				update: () =>
				{
					serviceProvider.GetTypedService<IAppUpdateService>().ShowUpdateViewer();
				},
				progress: (phase, _) =>
				{
					// Core progress arrives off the UI thread and is handed to the dispatcher
					// before touching window state.
					Dispatcher.InvokeAsync(() => ReportStartupMigrationProgress(phase));
				},
				progressUnits: (completed, total) =>
				{
					_ = Dispatcher.InvokeAsync(() => ReportStartupMigrationUnits(completed, total));
				});
		}

		/// <summary>
		/// The enabled features are copied into a new list.
		/// </summary>
		private static CoreLaunchIdentity ToLaunchIdentity(ApplicationStartParams startupProto) =>
			new(startupProto.Application.ProductInfo, startupProto.Application.PeerId,
				startupProto.Application.EnabledFeatures.ToList());

		private static ProductInformation CreateProductInfo(IVersionInfoProvider versionInfoProvider)
		{
			return new ProductInformation
			{
				ProductName = "ProPresenter",
				MajorVersion = versionInfoProvider.AppVersion.Major.ToString(),
				MinorVersion = versionInfoProvider.AppVersion.Minor.ToString(),
				PatchVersion = versionInfoProvider.AppVersion.Revision.ToString(),
				BuildNumber = versionInfoProvider.AppVersion.Build.ToString(),
				BuildDate = versionInfoProvider.BuildDate.ToFileTimeUtc()
			};
		}

		/// <summary>
		/// Begins the core launch with the same identity StartupCoreApplication would build, sets
		/// _coreLaunchBegun so it is not sent again, and resolves the registration client.
		/// </summary>
		private void StartRegistrationBeforeWelcome()
		{
			StartSupervisoingWorkspaceHelper();

			var startupProto = new ApplicationStartParams
			{
				Application = new ApplicationParams
				{
					ProductInfo = CreateProductInfo(_serviceProvider.GetService<IVersionInfoProvider>()),
					PeerId = _serviceProvider.GetTypedService<IApp>().CollaborationPeerId
				},
				Registration = new global::Registration.CreationOption()
			};

			AddEnabledFeatures(startupProto, _serviceProvider.GetTypedService<IFlagService>());
			_serviceProvider.GetTypedService<ICoreApplication>()
				.BeginLaunch(ToLaunchIdentity(startupProto));
			_coreLaunchBegun = true;
			_serviceProvider.GetTypedService<IRegistrationClient>();
		}

		private async Task<bool> ConfirmLegacyWorkspaceMigrationAsync()
		{
			// With nothing to ask about, startup continues without a question and the answer stays
			// None.
			if (LegacyWorkspaceMigration.AskBeforeMigrating(
				CommonPaths.PendingLegacyRegistry,
				File.Exists(CommonPaths.RegistryMigratedMarkerPath)) is not { } workspace)
			{
				return true;
			}

			// The download size is passed as a delegate, so it is measured only if the
			// confirmation asks for it.
			var choice = await AskAboutLegacyWorkspaceMigrationAsync(confirmation =>
				confirmation.ConfirmMigratingLegacyWorkspaceAsync(
					workspace.Name, workspace.Path, MeasureLegacyWorkspaceDownloadSizeAsync));
			switch (choice)
			{
				case LegacyWorkspaceMigrationChoice.Migrate:
					Log.Info("Startup milestone=legacy_workspace_migration_approved");
					_legacyMigrationAnswer = LegacyMigrationAnswer.Migrate;
					return true;
				// Creating a new workspace and joining one both record Decline, which makes
				// OpensNewWorkspace true.
				case LegacyWorkspaceMigrationChoice.CreateNewWorkspace:
					Log.Info("Startup milestone=legacy_workspace_migration_declined_for_new_workspace");
					_legacyMigrationAnswer = LegacyMigrationAnswer.Decline;
					return true;
				case LegacyWorkspaceMigrationChoice.JoinWorkspace:
					Log.Info("Startup milestone=legacy_workspace_migration_declined_to_join");
					_legacyMigrationAnswer = LegacyMigrationAnswer.Decline;
					return true;
				case LegacyWorkspaceMigrationChoice.Quit:
					Log.Info("Startup milestone=legacy_workspace_migration_declined");
					return false;
				default:
					throw new ArgumentOutOfRangeException(nameof(choice));
			}
		}

		private async Task<string> MeasureLegacyWorkspaceDownloadSizeAsync()
		{
			var cloudFiles = await _serviceProvider.GetTypedService<ICoreApplication>()
				.MeasureLegacyWorkspaceCloudFilesAsync(
					ToProtoLegacyRegistrySnapshot(CommonPaths.PendingLegacyRegistry));
			// Null when the core reports no size; the count of files and bytes is logged only when
			// a size exists.
			var downloadSize = cloudFiles?.DownloadSize;
			if (downloadSize is null)
			{
				return null;
			}
			Log.Info("Startup milestone=legacy_workspace_cloud_download_alert files={0} bytes={1}",
				cloudFiles.Files, cloudFiles.Bytes);
			return downloadSize;
		}

		private async Task<LegacyWorkspaceMigrationChoice> AskAboutLegacyWorkspaceMigrationAsync(
			Func<ILegacyWorkspaceMigrationConfirmation, Task<LegacyWorkspaceMigrationChoice>> ask)
		{
			// Explicit shutdown while asking so closing the splash or prompt cannot end the app;
			// restored in finally.
			var previousShutdownMode = ShutdownMode;
			ShutdownMode = ShutdownMode.OnExplicitShutdown;

			var flags = _serviceProvider.GetTypedService<IFlagService>();
			// Unified onboarding asks the question only when the LoginUX flag is off, and then
			// registration starts before the welcome.
			var useUnifiedOnboarding =
				flags.IsFlagEnabled(Flag.UnifiedOnboarding) &&
				!flags.IsFlagEnabled(Flag.LoginUX);

			if (useUnifiedOnboarding)
			{
				StartRegistrationBeforeWelcome();
			}

			ILegacyWorkspaceMigrationConfirmation confirmation = useUnifiedOnboarding
				? _serviceProvider.GetTypedService<UnifiedOnboardingWindowHost>()
				: _serviceProvider.GetTypedService<ILegacyWorkspaceMigrationConfirmation>();
			try
			{
				return await ask(confirmation);
			}
			finally
			{
				ShutdownMode = previousShutdownMode;
			}
		}

		private IDisposable BeginStartupMigrationProgress()
		{
			// Nothing is shown when no migration is pending or a new workspace is opened.
			if (PendingStartupMigration(CommonPaths.PendingLegacyRegistry, _openNewWorkspace)
				is not { } workspace)
			{
				return null;
			}

			Log.Info("Migrating legacy workspace '{0}'.", workspace.Name);
			return ShowStartupMigrationProgress(workspace.Name);
		}

		/// <summary>
		/// The legacy workspace this launch migrates, or none when a new workspace is opened instead.
		/// </summary>
		public static CommonPaths.LegacyWorkspaceRegistryEntry? PendingStartupMigration(
			CommonPaths.LegacyWorkspaceRegistrySnapshot? pendingLegacyRegistry, bool openNewWorkspace)
		{
			// Opening a new workspace means the legacy registry is not migrated this launch.
			if (!openNewWorkspace)
			{
				return LegacyWorkspaceMigration.PendingMigration(pendingLegacyRegistry);
			}

			return null;
		}

		private IDisposable ShowStartupMigrationProgress(string workspaceName)
		{
			var unifiedOnboarding = _serviceProvider.GetTypedService<UnifiedOnboardingWindowHost>();
			IProgress<ProgressUpdate> presenterProgress;
			// The onboarding host shows the progress if it is open; otherwise a separate progress
			// window does. Phase and fraction restart at Preparing with no fraction.
			var progress = unifiedOnboarding.IsOpen
				? unifiedOnboarding.ShowUpgradeProgress(workspaceName, out presenterProgress)
				: _serviceProvider.GetTypedService<IProgressWindowService>()
					.ShowProgress(LocalizedStrings.Get("WORKSPACE_MIGRATION_PROGRESS_title"), out presenterProgress);
			_startupMigrationProgress = presenterProgress;
			_startupProgressWindowPolicy.Opened(StartupProgressWindow.Migration);
			_startupMigrationPhase = WorkspaceMigrationPhase.Preparing;
			_startupMigrationPhaseFraction = null;
			presenterProgress.Report(ToProgressUpdate(
				new WorkspaceMigrationProgress(WorkspaceMigrationPhase.Preparing), workspaceName, null));
			return progress;
		}

		private IDisposable ShowStartupLoadingProgress(string workspaceName)
		{
			var progress = _serviceProvider.GetTypedService<IProgressWindowService>()
				.ShowProgress(LocalizedStrings.Get("WORKSPACE_LOADING_PROGRESS_title"),
					out var presenterProgress);
			_startupMigrationProgress = presenterProgress;
			_startupProgressWindowPolicy.Opened(StartupProgressWindow.Loading);
			// The loading window shows only a message with no fraction.
			presenterProgress.Report(new ProgressUpdate(
				null, LocalizedStrings.Get("WORKSPACE_LOADING_PROGRESS_message", workspaceName), null,
				true));
			return progress;
		}

		/// <summary>
		/// Returns true when the validation result took over the launch and startup must stop;
		/// Continue returns false.
		/// </summary>
		private bool HandleWorkspaceLaunchValidationResult(WorkspaceLaunchValidationResult validationResult,
			SplashDialog splash)
		{
			switch (validationResult)
			{
				case WorkspaceLaunchValidationResult.Continue:
					return false;
				case WorkspaceLaunchValidationResult.Update:
					// Explicit shutdown holds the app open until the update hand-off runs; if
					// starting the check throws, the mode is restored and the exception rethrown.
					var previousShutdownMode = ShutdownMode;
					SuspendAutomaticShutdown();
					try
					{
						_serviceProvider.GetTypedService<IAppUpdateService>().InitiateCheckForUpgradesAndInstall(
							onInstallStarted: () => CompleteWorkspaceUpdateHandoff(splash, previousShutdownMode, true),
							onNoInstall: () =>
								CompleteWorkspaceUpdateHandoff(splash, previousShutdownMode, false));
					}
					catch
					{
						ShutdownMode = previousShutdownMode;
						throw;
					}

					return true;
				case WorkspaceLaunchValidationResult.Quit:
					splash?.Close();
					Shutdown();
					return true;
				// The next launch opens a new workspace; without the written request it only quits.
				case WorkspaceLaunchValidationResult.NewWorkspace:
					splash?.Close();
					var requested = LegacyWorkspaceMigration.RequestNewWorkspaceOnNextLaunch(
						CommonPaths.NewWorkspaceRequestPath, out var requestError);
					if (!requested)
					{
						Log.Error("Could not write the request to open a new workspace on the next launch: {0}", requestError);
					}

					// The request is written before exiting so the next launch finds it; Restart
					// relaunches on success, and on failure the app only closes.
					ExecuteApplicationExit(requested ? StartupExitRequest.Restart : StartupExitRequest.Close);
					return true;
				default:
					throw new ArgumentOutOfRangeException(nameof(validationResult));
			}
		}
		
		private void CompleteWorkspaceUpdateHandoff(SplashDialog splash, ShutdownMode previousShutdownMode,
			bool installStarted)
		{
			// Runs on the UI thread: closes the splash and restores the shutdown mode; when no
			// install started, the app shuts down.
			Dispatcher.InvokeAsync(() =>
			{
				splash?.Close();
				ShutdownMode = previousShutdownMode;
				if (!installStarted)
				{
					Shutdown();
				}
			});
		}
		

		private void CloseStartupMigrationProgress()
		{
			// Disposing the handle closes the window; both fields are cleared and the policy is
			// told the window is gone.
			_startupMigrationProgressWindow?.Dispose();
			_startupMigrationProgressWindow = null;
			_startupMigrationProgress = null;
			_startupProgressWindowPolicy.Closed();
		}

		private void ReportStartupMigrationProgress(CoreStartupPhase phase)
		{
			// A window may open only while startup runs, no failure was reported, and no
			// first-launch onboarding runs; on onboarding launches only if the host is open.
			var shouldOpenProgress = _startupInProgress &&
				_startupFailureTracker?.FailureReported != true &&
				!_firstLaunchOnboarding &&
				(!_onboardingLaunch ||
					_serviceProvider.GetTypedService<UnifiedOnboardingWindowHost>().IsOpen);

			switch (_startupProgressWindowPolicy.Report(phase, shouldOpenProgress))
			{
				case StartupProgressWindowChange.OpenLoading:
					_startupMigrationProgressWindow = ShowStartupLoadingProgress(GetStartupWorkspaceName());
					break;
				// The migration window opens before the loading window is disposed, so there is no
				// moment without a window.
				case StartupProgressWindowChange.ReplaceLoadingWithMigration:
					var loadingWindow = _startupMigrationProgressWindow;
					_startupMigrationProgressWindow = ShowStartupMigrationProgress(GetStartupWorkspaceName());
					loadingWindow?.Dispose();
					break;
				case StartupProgressWindowChange.OpenMigration:
					_startupMigrationProgressWindow = ShowStartupMigrationProgress(GetStartupWorkspaceName());
					break;
			}

			// The other phases only drive the window change above.
			if (ToMigrationPhase(phase) is { } migrationPhase)
			{
				ReportStartupMigrationProgress(migrationPhase);
			}
		}

		/// <summary>
		/// Core phases without a migration phase map to null and only drive the window change.
		/// </summary>
		private static WorkspaceMigrationPhase? ToMigrationPhase(CoreStartupPhase phase) => phase switch
		{
			CoreStartupPhase.Preparing => WorkspaceMigrationPhase.Preparing,
			CoreStartupPhase.Converting => WorkspaceMigrationPhase.Migrating,
			CoreStartupPhase.EncryptDocuments => WorkspaceMigrationPhase.EncryptingDocuments,
			CoreStartupPhase.CacheContent => WorkspaceMigrationPhase.CloudImages,
			CoreStartupPhase.Finalizing => WorkspaceMigrationPhase.Finalizing,
			_ => null
		};

		private void ReportStartupMigrationProgress(WorkspaceMigrationPhase phase)
		{
			// A new phase drops the previous phase's unit fraction.
			if (phase != _startupMigrationPhase)
			{
				_startupMigrationPhase = phase;
				_startupMigrationPhaseFraction = null;
			}

			ReportStartupMigration();
		}

		private void ReportStartupMigrationUnits(ulong completed, ulong total)
		{
			// Example: 3 of 4 units gives 0.75 within the current phase.
			_startupMigrationPhaseFraction = (double)completed / total;
			ReportStartupMigration();
		}

		private void ReportStartupMigration()
		{
			// The loading window ignores migration phase reports.
			if (!_startupProgressWindowPolicy.ShowsMigrationPhases)
			{
				return;
			}

			_startupMigrationProgress?.Report(ToProgressUpdate(
				new WorkspaceMigrationProgress(_startupMigrationPhase),
				GetStartupWorkspaceName(),
				_startupMigrationPhaseFraction));
		}

		private string GetStartupWorkspaceName()
		{
			// Prefers the active workspace's name, then the pending legacy workspace's, then a
			// localized default.
			return CommonPaths.Workspaces.FirstOrDefault(candidate => candidate.Active)?.Name ??
				PendingStartupMigration(CommonPaths.PendingLegacyRegistry, _openNewWorkspace)?.Name ??
				LocalizedStrings.Get("CLOUDWORKSPACE_DEFAULT_WORKSPACE_name");
		}

		private static ProgressUpdate ToProgressUpdate(WorkspaceMigrationProgress progress, string workspaceName,
			double? phaseFraction)
		{
			// Phases outside the six listed throw.
			var labelKey = progress.Phase switch
			{
				WorkspaceMigrationPhase.Preparing =>
					"WORKSPACE_MIGRATION_PREPARING_message",
				WorkspaceMigrationPhase.Migrating =>
					"WORKSPACE_MIGRATION_MIGRATING_message",
				WorkspaceMigrationPhase.EncryptingDocuments =>
					"WORKSPACE_MIGRATION_DOWNLOADING_message",
				WorkspaceMigrationPhase.CloudImages =>
					"WORKSPACE_MIGRATION_CONVERTING_message",
				WorkspaceMigrationPhase.Finalizing =>
					"WORKSPACE_MIGRATION_FINALIZING_message",
				WorkspaceMigrationPhase.Complete =>
					"WORKSPACE_MIGRATION_COMPLETE_message",
				_ => throw new ArgumentOutOfRangeException(nameof(progress))
			};

			return new ProgressUpdate(
				StartupMigrationFraction(progress, phaseFraction), LocalizedStrings.Get(labelKey, workspaceName),
				null, true);
		}

		/// <summary>
		/// Complete is always 1. A missing fraction or one outside 0 up to 1 gives null, an
		/// indeterminate bar. Otherwise the completed unit count plus the fraction is divided by
		/// five; 2 units plus 0.5 gives 0.5.
		/// </summary>
		public static double? StartupMigrationFraction(WorkspaceMigrationProgress progress, double? phaseFraction)
		{
			if (progress.Phase == WorkspaceMigrationPhase.Complete)
			{
				return 1;
			}

			if (phaseFraction is not { } fraction || fraction is < 0 or >= 1)
			{
				return null;
			}

			return (progress.CompletedUnitCount + fraction) / 5d;
		}

		public static void ConfigureCoreMediaService(ApplicationStartParams startupProto)
		{
			startupProto.Media = new MediaCreationOption
			{
				Name = "rv_mm"
			};
		}

		public static void ConfigureCoreWorkspaceServices(ApplicationStartParams startupProto,
			LegacyMigrationAnswer legacyMigrationAnswer, bool openNewWorkspace)
		{
			// Uses the pending legacy registry from CommonPaths.
			ConfigureCoreWorkspaceServices(startupProto, CommonPaths.PendingLegacyRegistry, legacyMigrationAnswer, openNewWorkspace);
		}

		/// <summary>
		/// Whether a launch opens (and if needed creates) a new workspace instead of binding the
		/// only one: the user chose from the New Workspace menu item, or declined to migrate a
		/// leftover legacy installation.
		/// </summary>
		public static bool OpensNewWorkspace(bool requested, LegacyMigrationAnswer answer) =>
			answer == LegacyMigrationAnswer.Decline ||
			requested && answer == LegacyMigrationAnswer.None;

		/// <summary>
		/// Whether the legacy first launch sign-in welcome shows. It is never stacked on top of the
		/// unified onboarding's own invitation, nor on the unified onboarding's first launch window.
		/// </summary>
		public static bool ShowsFirstLaunchWelcome(
			bool firstLaunch, bool askedUpgradeThisLaunch, bool runsFirstLaunchOnboarding) =>
			firstLaunch && !askedUpgradeThisLaunch && !runsFirstLaunchOnboarding;

		public static void ConfigureCoreWorkspaceServices(ApplicationStartParams startupProto,
			CommonPaths.LegacyWorkspaceRegistrySnapshot? legacyRegistry,
			LegacyMigrationAnswer legacyMigrationAnswer,
			bool openNewWorkspace = false)
		{
			startupProto.Document = new DocumentCreationOption();
			// The minimum schema version is the current data model version as a string.
			startupProto.Workspace = new WorkspaceCreationOption
			{
				MinSchemaVersion = Workspace.CurrentDataModelVersion.ToString(),
				LegacyRegistrySnapshot = ToProtoLegacyRegistrySnapshot(legacyRegistry),
				LegacyMigrationAnswer = legacyMigrationAnswer,
				OpenNewWorkspace = openNewWorkspace
			};
		}

		/// <summary>
		/// A null registry gives an empty snapshot; cloud id, schema version and selected path are
		/// set only when present.
		/// </summary>
		private static LegacyRegistrySnapshot ToProtoLegacyRegistrySnapshot(CommonPaths.LegacyWorkspaceRegistrySnapshot? legacyRegistry)
		{
			var snapshot = new LegacyRegistrySnapshot();
			if (legacyRegistry is { } registry)
			{
				foreach (var legacyWorkspace in registry.Workspaces)
				{
					var registryWorkspace = new LegacyRegistryWorkspace
					{
						Path = legacyWorkspace.Path,
						Name = legacyWorkspace.Name
					};
					if (legacyWorkspace.CloudId is { } legacyCloudId)
					{
						registryWorkspace.CloudUuid = legacyCloudId.ToString();
					}
					if (!string.IsNullOrEmpty(legacyWorkspace.SchemaVersion))
					{
						registryWorkspace.SchemaVersion = legacyWorkspace.SchemaVersion;
					}
					snapshot.Workspaces.Add(registryWorkspace);
				}
				if (!string.IsNullOrEmpty(registry.SelectedPath))
				{
					snapshot.SelectedPath = registry.SelectedPath;
				}
			}
			return snapshot;
		}

		public static void ConfigureProDisplayService(ApplicationStartParams startupProto, IProCoreInstance proCoreInstance)
		{
			// The native instance pointer is passed to the core as an unsigned 64-bit integer.
			startupProto.Prodisplay = new ProDisplayCreationOption
			{
				ProcoreInstance = (ulong)proCoreInstance.NativeInstance.ToInt64()
			};
		}

		public static void ConfigureContentProviders(ApplicationStartParams startupProto)
		{
			startupProto.ContentProviders.Add(new ContentProvider.CreationOption
			{
				Provider = ProPresenter.DO.APlay.APlayProviderSelection.ProviderType
			});
		}

		private void PublishStartupSettingsEvent(IApp app)
		{
			var general = _serviceProvider.GetTypedService<IGeneral>();
			var resources = _serviceProvider.GetTypedService<IProPresenterResourceService>();
			var advanced = _serviceProvider.GetTypedService<IAdvanced>();
			
			// The second value is true when no logo file is set, and the render mode is always
			// reported as Standard.
			StartupSettingsEvent.Publish(
				general.ShowHoW,
				string.IsNullOrEmpty(general.LogoFilename),
				resources.RALVAVIAPresentation.Display,
				resources.RALVAVIAPresentation.DisplayType.ToUICopyrightStyleValue(),
				!string.IsNullOrEmpty(resources.RALVAVIAPresentation.License),
				RenderModeValue.Standard, 
				advanced.SuppressVideoStart, 
				advanced.ManageMediaAutomatically,
				app.UpdateChannel.ToUpdateChannelValue());
		}

		private void StartSupervisoingWorkspaceHelper()
		{
			// Resolving the named supervisor starts it.
			_serviceProvider.GetTypedService<IProcessSupervisor>("WorkspaceHelperProcessSupervisor");
		}
	}
}
