/*
 * Wraps a native core so that it is started once and its services can be handed out. Startup
 * happens in two steps. BeginLaunch declares the application and registration options, and Start
 * supplies the remaining parameters and the UI callbacks; DeclineStart cancels both. The
 * constructor starts a background task that waits for both steps, then starts Core and retries on
 * media service failures. Every service getter, the outcome query and disposal await that single
 * task. Each getter turns the native service pointer into a managed wrapper, or into a fallback
 * with an error. Disposal waits for startup, disposes the registered subscriptions, settles any
 * early Registration service, disconnects from Core, and reports the shutdown complete.
 */
using Google.Protobuf;
using Pro.Common.Background;
using Pro.Common.Collections.Concurrency.Locking;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Automation;
using Pro.CoreApplication.ContentProvider.CoreInteraction;
using Pro.CoreApplication.Document.CoreInteraction;
using Pro.CoreApplication.FeatureFlag.CoreInteraction;
using Pro.CoreApplication.Media.V1.CoreInteraction;
using Pro.CoreApplication.Media.V2.CoreInteraction;
using Pro.CoreApplication.ProDisplay.CoreInteraction;
using Pro.CoreApplication.Registration.CoreInteraction;
using Pro.CoreApplication.Workspace.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.Application;
using Pro.SerializationInterop.RVProtoData.Logging;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v1;
using Pro.SerializationInterop.RVProtoData.Service.Workspace;
using System.Diagnostics.CodeAnalysis;
using LogLevel = Pro.SerializationInterop.RVProtoData.Logging.LogLevel;

namespace Pro.CoreApplication.CoreInteraction;

/// <summary>
/// The application handle of Core, dependency injection layers are built on top of this
/// </summary>
[AsyncDisposable(
    DisposeCallbackMethodName = "OnDisposeAsync",
    AsyncExecutorFieldName = "_asyncExecutor")]
public partial class CoreApplication : global::CoreApplication.CoreApplication, ICoreApplication, ISubscriptionDisposer
{
    /// <summary>
    /// Process name of the Workspace Helper, without the `.exe` (see <see cref="WorkspaceHelperExeRelativePathName"/>)
    /// </summary>
    public const string WorkspaceHelperProcessName = "ProPresenter Helper - Workspaces";
    
    /// <summary>
    /// Path of the Workspace Helper executable relative to the application directory
    /// </summary>
    public const string WorkspaceHelperExeRelativePathName = $"Workspaces\\{WorkspaceHelperProcessName}.exe";
    
    private static readonly TimeSpan WorkspaceHelperTerminationTimeout = TimeSpan.FromSeconds(5);
    
    /// <summary>
    /// Used here and by the wrappers it is passed to, and forwarded to the native log receiver on
    /// each start attempt.
    /// </summary>
    private readonly ILogger _logger;
    private readonly IAsyncExecutor _asyncExecutor;
    private readonly IApplicationExceptionFactory _applicationExceptionFactory;
    private readonly IErrorReporter _errorReporter;
    /// <summary>
    /// Filled by RegisterSubscription; all entries are disposed together in OnDisposeAsync, before
    /// the Registration service and Core are shut down.
    /// </summary>
    private readonly LockingList<IAsyncDisposable> _subscriptions = [];
    /// <summary>
    /// Completed by BeginLaunch with the application and registration options, or canceled by
    /// DeclineStart. RunContinuationsAsynchronously keeps awaiters from running inline on the
    /// thread that calls SetResult.
    /// </summary>
    private readonly TaskCompletionSource<ApplicationStartParams> _launch = new(TaskCreationOptions.RunContinuationsAsynchronously);
    /// <summary>
    /// Completed by Start with the caller's parameters and callbacks. StartupAsync reads it only
    /// after _launch has completed.
    /// </summary>
    private readonly TaskCompletionSource<(ApplicationStartParams Params,
        IApplicationFailureMessageService ApplicationFailureMessageService,
        Action Quit,
        Action Restart,
        Action Update,
        Action<CoreStartupPhase, string> Progress,
        Action<ulong, ulong> ProgressUnits)> _startupOptions;
    /// <summary>
    /// Created once in the constructor. Every service getter, GetStartupOutcomeAsync and
    /// OnDisposeAsync await this same task, so startup runs at most once.
    /// </summary>
    private readonly Task<StartupResult> _startupTask;
    
    // The launch's Registration service, if one was acquired (see GetRegistrationServiceAsync)
    private Task<nint> _launchRegistrationService = Task.FromResult(nint.Zero);
    /// <summary>
    /// Set from 0 to 1 with Interlocked.Exchange, so the launch's Registration service is acquired
    /// at most once, even when calls race.
    /// </summary>
    private int _launchRegistrationAcquired;
    
    public CoreApplication(
        ILogger logger,
        IAsyncExecutor asyncExecutor,
        IApplicationExceptionFactory applicationExceptionFactory,
        IErrorReporter errorReporter)
    {
        _logger = logger;
        _asyncExecutor = asyncExecutor;
        _applicationExceptionFactory = applicationExceptionFactory;
        _errorReporter = errorReporter;
        // Must be assigned before StartupAsync runs, because that method awaits it. StartupAsync
        // runs synchronously only until it awaits _launch.Task, which is still incomplete here, so
        // the constructor returns right away.
        _startupOptions = new();
        _startupTask = StartupAsync();
    }
    
    /// <summary>
    /// Every getter follows one pattern: a native getter that takes the application pointer, a
    /// wrapper factory for a non-zero service pointer, and a fallback for failure. Only the two
    /// media services fall back to stub objects; the others fall back to null.
    /// </summary>
    public async Task<ServiceResult<ICoreMediaServiceV1>> GetMediaServiceV1Async() => await GetServiceAsync<ICoreMediaServiceV1>(GetMediaServiceV1, s => new CoreMediaServiceV1(s, this), () => new StubCoreMediaServiceV1());
    
    public async Task<ServiceResult<ICoreMediaServiceV2>> GetMediaServiceV2Async() => await GetServiceAsync<ICoreMediaServiceV2>(GetMediaServiceV2, s => new CoreMediaServiceV2(s, this), () => new StubCoreMediaServiceV2());
    
    public async Task<ServiceResult<ICoreAutomationService>> GetAutomationServiceAsync() => await GetServiceAsync<ICoreAutomationService>(GetAutomationService, s => new CoreAutomationService(s, this, _logger), () => null);
    
    public async Task<ServiceResult<ICoreFeatureFlagService>> GetFeatureFlagServiceAsync() => await GetServiceAsync<ICoreFeatureFlagService>(GetFeatureFlagService, s => new CoreFeatureFlagService(s, this), () => null);
    
    public async Task<ServiceResult<ICoreCloudWorkspaceService>> GetCoreCloudWorkspaceServiceAsync() => await GetServiceAsync<ICoreCloudWorkspaceService>(GetWorkspaceService, s => new CoreCloudWorkspaceService(s, this), () => null);
    
    public async Task<ServiceResult<ICoreCloudDocumentService>> GetCoreCloudDocumentServiceAsync() => await GetServiceAsync<ICoreCloudDocumentService>(GetDocumentService, s => new CoreCloudDocumentService(s, this), () => null);
    
    public async Task<ServiceResult<ICoreProDisplayService>> GetProDisplayServiceAsync() => await GetServiceAsync<ICoreProDisplayService>(GetProDisplayService, s => new CoreProDisplayService(s, this), () => null);
    
    /// <summary>
    /// The provider enum is passed to the native getter as its integer value.
    /// </summary>
    public async Task<ServiceResult<ICoreContentProviderService>> GetContentProviderServiceAsync(global::ContentProvider.ContentProviderType provider) => await GetServiceAsync<ICoreContentProviderService>(a => GetContentProviderService(a, (int)provider), s => new CoreContentProviderService(s, this), () => null);
    
    /// <summary>
    /// Waits for the launch (see <see cref="BeginLaunch"/>). Once it is declared, the launch's Registration
    /// service is acquired and used if it could be started; otherwise the Registration service of the
    /// started application is used.
    /// </summary>
    public async Task<ServiceResult<ICoreRegistrationService>> GetRegistrationServiceAsync(byte[] config, global::CoreApplication.IManagedNativeCallbackReceiver receiver)
    {
        // WhenAny over a single task completes when that task does and never throws. A canceled
        // launch (DeclineStart) therefore skips the early path and falls through to the normal
        // service lookup.
        var launch = await Task.WhenAny(_launch.Task).ConfigureAwait(false);
        
        if (launch.IsCompletedSuccessfully)
        {
            // Exchange returns the previous value, so only the first caller sees 0; any later
            // caller on this path throws.
            if (Interlocked.Exchange(ref _launchRegistrationAcquired, 1) != 0)
                throw new InvalidOperationException("The launch registration service was already acquired.");
            
            var launchParams = await launch.ConfigureAwait(false);
            var startParams = launchParams.ToByteArray();
            // The acquisition runs on a pool thread and is stored in the field, so OnDisposeAsync
            // can await it and release or shut down the pointer it yields.
            _launchRegistrationService = Task.Run(() => AcquireLaunchRegistrationService(startParams, config, receiver));
            
            var early = await _launchRegistrationService.ConfigureAwait(false);
            // A zero pointer means the early service could not be started, so the lookup falls
            // back to the service of the started application.
            if (early != nint.Zero)
                return new ServiceResult<ICoreRegistrationService>(new CoreRegistrationService(early));
            
            _logger.Warning("[{0}] Registration could not start before the launch, so the launch starts its own", nameof(CoreApplication));
        }
        
        // This waits for the whole startup through GetServiceAsync; if startup failed, the result
        // holds null together with the startup error.
        return await GetServiceAsync<ICoreRegistrationService>(a => GetRegistrationService(a, config, receiver), s => new CoreRegistrationService(s), () => null).ConfigureAwait(false);
    }
    
    public void BeginLaunch(CoreLaunchIdentity identity)
    {
        // Only the product info, peer id and enabled features come from the identity; the
        // registration option is a default instance.
        var application = new ApplicationParams
        {
            ProductInfo = identity.ProductInfo,
            PeerId = identity.PeerId,
        };
        application.EnabledFeatures.Add(identity.EnabledFeatures);
        
        // SetResult throws if the launch was already declared or declined, so BeginLaunch succeeds
        // at most once and never after DeclineStart.
        _launch.SetResult(new ApplicationStartParams
        {
            Application = application,
            Registration = new global::Registration.CreationOption(),
        });
    }
    
    public void Start(ApplicationStartParams @params,
        IApplicationFailureMessageService applicationFailureMessageService,
        Action quit,
        Action restart,
        Action update,
        Action<CoreStartupPhase, string> progress,
        Action<ulong, ulong> progressUnits)
    {
        // Enforces the call order: without a declared launch, StartupAsync could never combine the
        // options.
        if (!_launch.Task.IsCompletedSuccessfully)
            throw new InvalidOperationException("BeginLaunch has to run before Start.");
        
        // StartupAsync overwrites both fields from the launch, so callers must leave them unset
        // rather than have their values silently replaced.
        if (@params.Application != null || @params.Registration != null)
            throw new InvalidOperationException("The application and registration options come from BeginLaunch.");
        
        // Completing this unblocks StartupAsync. A second Start throws from SetResult, as does a
        // Start after DeclineStart.
        _startupOptions.SetResult((@params,
            applicationFailureMessageService,
            quit,
            restart,
            update,
            progress,
            progressUnits));
    }
    
    /// <summary>
    /// Cancels the launch and the startup options, so the core is not started
    /// </summary>
    public void DeclineStart()
    {
        // TrySetCanceled is a no-op on a source that is already completed. After BeginLaunch,
        // DeclineStart can still stop startup by canceling the options.
        _launch.TrySetCanceled();
        _startupOptions.TrySetCanceled();
    }
    
    public async Task<CoreStartupOutcome> GetStartupOutcomeAsync()
    {
        // Waits for startup to finish, including all retries, and forwards only the completion,
        // the fatal flag and any workspace refusal.
        var startup = await _startupTask.ConfigureAwait(false);
        return new CoreStartupOutcome(startup.StartupCompletion, startup.IsFatalError, startup.WorkspaceRefusal);
    }
    
    /// <summary>
    /// Measures the cloud-only files of the legacy workspace, or <see langword="null"/> if it could not be
    /// measured.
    /// </summary>
    public async Task<LegacyWorkspaceCloudFiles?> MeasureLegacyWorkspaceCloudFilesAsync(LegacyRegistrySnapshot? snapshot)
    {
        // Any exception, including a parse failure raised through the callback receiver, is logged
        // and turned into null, so callers only need to check for null.
        try
        {
            var args = new LegacyWorkspaceCloudFilesParams
            {
                LegacyRegistrySnapshot = snapshot,
            };

            var tcs = new TaskCompletionSource<LegacyWorkspaceCloudFilesResult>(TaskCreationOptions.RunContinuationsAsynchronously);
            // The native call reports back through the receiver, which parses the bytes with the
            // given parser and completes tcs with the result.
            MeasureLegacyWorkspaceCloudFiles(args.ToByteArray(), new CallbackReceiver<LegacyWorkspaceCloudFilesResult>(tcs, LegacyWorkspaceCloudFilesResult.Parser.ParseFrom));
            
            var result = await tcs.Task.ConfigureAwait(false);
            // Only the Ok case of the oneof yields a value; an Error case, or a result with no
            // case set, is logged and returns null.
            if (result.ResultCase == LegacyWorkspaceCloudFilesResult.ResultOneofCase.Ok)
                return new LegacyWorkspaceCloudFiles(result.Ok.Files, result.Ok.Bytes, result.Ok.ApproximateSize);
            
            _logger.Error("[{0}] Could not measure the legacy workspace's cloud-only files: {1}", nameof(CoreApplication), result.Error?.Description);
            return null;
        }
        catch (Exception exception)
        {
            _logger.Error("[{0}] Could not measure the legacy workspace's cloud-only files: {1}", nameof(CoreApplication), exception);
            return null;
        }
    }
    
    /// <summary>
    /// Measures the linked media of the legacy workspace, or <see langword="null"/> if it could not be
    /// measured.
    /// </summary>
    public async Task<long?> MeasureLegacyWorkspaceLinkedMediaAsync(string path, bool manageMedia)
    {
        try
        {
            var args = new LegacyWorkspaceLinkedMediaParams
            {
                Path = path,
                ManageMedia = manageMedia,
            };

            var tcs = new TaskCompletionSource<LegacyWorkspaceLinkedMediaResult>(TaskCreationOptions.RunContinuationsAsynchronously);
            MeasureLegacyWorkspaceLinkedMedia(args.ToByteArray(), new CallbackReceiver<LegacyWorkspaceLinkedMediaResult>(tcs, LegacyWorkspaceLinkedMediaResult.Parser.ParseFrom));
            
            var result = await tcs.Task.ConfigureAwait(false);
            if (result.ResultCase == LegacyWorkspaceLinkedMediaResult.ResultOneofCase.Ok)
                return result.Ok.HasBytes ? (long)result.Ok.Bytes : null;
            
            _logger.Error("[{0}] Could not measure the legacy workspace's linked media: {1}", nameof(CoreApplication), result.Error?.Description);
            return null;
        }
        catch (Exception exception)
        {
            _logger.Error("[{0}] Could not measure the legacy workspace's linked media: {1}", nameof(CoreApplication), exception);
            return null;
        }
    }

    /// <summary>
    /// Lists the Cloud workspaces for the declared launch, or <see langword="null"/> if the launch is not
    /// declared yet or the list could not be had.
    /// </summary>
    public async Task<IReadOnlyList<LaunchCloudWorkspace>?> ListLaunchCloudWorkspacesAsync()
    {
        // Returns at once when the launch is not declared or was declined; it does not wait for
        // BeginLaunch.
        if (!_launch.Task.IsCompletedSuccessfully)
            return null;
        
        var tcs = new TaskCompletionSource<LaunchCloudWorkspacesResult>(TaskCreationOptions.RunContinuationsAsynchronously);

        try
        {
            var @params = await _launch.Task.ConfigureAwait(false);
            // The declared ApplicationStartParams are sent as they stand: application options, a
            // default registration option, and no Start parameters.
            ListLaunchCloudWorkspaces(@params.ToByteArray(), new CallbackReceiver<LaunchCloudWorkspacesResult>(tcs, LaunchCloudWorkspacesResult.Parser.ParseFrom));
            
            var result = await tcs.Task.ConfigureAwait(false);
            
            if (result.ResultCase == LaunchCloudWorkspacesResult.ResultOneofCase.Ok)
                return result.Ok.Workspaces.Select(LaunchCloudWorkspace.From).OfType<LaunchCloudWorkspace>().ToArray();
            
            _logger.Warning("[{0}] Could not list the Cloud workspaces before the launch: {1}", nameof(CoreApplication), result.Error?.Description);
            return null;
        }
        catch (Exception exception)
        {
            _logger.Error("[{0}] Could not list the Cloud workspaces before the launch: {1}", nameof(CoreApplication), exception);
            return null;
        }
    }
    
    /// <summary>
    /// Waits for the launch and the startup options, then starts Core with the launch's application
    /// and registration options, forwarding the phases and units Core reports and keeping the
    /// workspace it launched. A media service failure may be retried; from the third attempt on
    /// the Workspace Helper is terminated first. A media API mismatch offers the update, an
    /// unreadable workspace registry offers its reset and a restart; any other failure is fatal.
    /// </summary>
    private async Task<StartupResult> StartupAsync()
    {
        // Until Core reports its launch workspace, the completion names none.
        var completion = new CoreStartupCompletion(null, string.Empty, false);
        // Declared outside the try so the retry loop below can use what the try assigns.
        ApplicationStartParams startParams;
        IApplicationFailureMessageService failureMessages;
        Action quit;
        Action restart;
        Action update;
        Action<CoreStartupPhase, string> progress;
        Action<ulong, ulong> progressUnits;
        try
        {
            var launch = await _launch.Task.ConfigureAwait(false);
            var options = await _startupOptions.Task.ConfigureAwait(false);
            // The caller's params are cloned before Application and Registration are set, so the
            // object passed to Start is left unchanged.
            startParams = options.Params.Clone();
            startParams.Application = launch.Application;
            startParams.Registration = launch.Registration;
            failureMessages = options.ApplicationFailureMessageService;
            quit = options.Quit;
            restart = options.Restart;
            update = options.Update;
            progress = options.Progress;
            progressUnits = options.ProgressUnits;
        }
        catch (OperationCanceledException declined)
        {
            // DeclineStart: Core is never started.
            return new StartupResult(nint.Zero, declined, true, completion);
        }

        // Only the Retry choice after a media service failure continues the loop; every other
        // branch returns. Attempts 1 and 2 start Core directly, and from attempt 3 on the
        // Workspace Helper is killed first.
        for (var i = 1; ; i++)
        {
            if (i >= 3)
                TerminateWorkspaceHelper();

            _logger.Info("[{0}] Connecting to Core Application attempt {1}", nameof(CoreApplication), i);
            // A new completion source and receiver for each attempt keep the progress, completion
            // and registry flag of a failed attempt out of the next one.
            var started = new TaskCompletionSource<nint>(TaskCreationOptions.RunContinuationsAsynchronously);
            var receiver = new StartupCallbackReceiver(started, _applicationExceptionFactory, progress, progressUnits);
            // Serializes the merged parameters for each attempt, and wires Core's log output to
            // the logger through a separate receiver.
            Start(startParams.ToByteArray(), receiver, new LoggingCallbackReceiver(_logger));

            try
            {
                var application = await started.Task.ConfigureAwait(false);
                _logger.Info("[{0}] Done connecting to Core Application", nameof(CoreApplication));
                // If Core reported no completion event, the placeholder from the top of the method
                // is used: no workspace id and an empty root path.
                return new StartupResult(application, null, false, receiver.Completion ?? completion, receiver.WorkspaceRefusal);
            }
            catch (MediaServiceException exception) when (exception.ErrorCode == RequestError.Types.ErrorCode.MediaServiceApiMismatch)
            {
                _logger.Error("[{0}] Media service API mismatch detected", nameof(CoreApplication));
                // Only Quit makes the result fatal; after Update, or after any other selection,
                // startup still ends without Core, but the result is not fatal.
                var stop = false;
                switch (failureMessages.ShowMediaServiceApiVersionMismatch())
                {
                    case IApplicationFailureMessageService.VersionMismatchUserSelection.Update:
                        update();
                        break;
                    case IApplicationFailureMessageService.VersionMismatchUserSelection.Quit:
                        quit();
                        stop = true;
                        break;
                }
                return new StartupResult(nint.Zero, exception, stop, completion);
            }
            catch (MediaServiceException exception)
            {
                _logger.Error("[{0}] Failed to connect to Core Application Media Service: {1}", nameof(CoreApplication), exception);
                // Retry goes back to the top of the loop with the counter increased; any other
                // choice quits and ends with a fatal result.
                if (failureMessages.ShowMediaServiceStartupFailure(exception.ToString()) == IApplicationFailureMessageService.StartupUserSelection.Retry)
                    continue;
                quit();
                return new StartupResult(nint.Zero, exception, true, completion);
            }
            catch (ApplicationException exception) when (receiver.RegistryUnreadable)
            {
                _logger.Error("[{0}] The workspace registry could not be read: {1}", nameof(CoreApplication), exception);
                // Short-circuiting means the reset is tried only when the user chose it, and
                // restart runs only if the reset succeeded; in every other case quit runs.
                if (failureMessages.ShowUnreadableWorkspaceRegistry() == IApplicationFailureMessageService.WorkspaceRegistryUserSelection.ResetAndRestart
                    && await ResetWorkspaceRegistryAsync(failureMessages).ConfigureAwait(false))
                    restart();
                else
                    quit();
                return new StartupResult(nint.Zero, exception, true, completion);
            }
            catch (ApplicationException exception)
            {
                _logger.Error("[{0}] Application bootstrapping failed: {1}", nameof(CoreApplication), exception);
                failureMessages.ShowServiceBootstrapError();
                quit();
                return new StartupResult(nint.Zero, exception, true, completion);
            }
        }
    }

    /// <summary>
    /// Kills every process with the helper's name and disposes each Process object. Any exception
    /// is logged and swallowed so the start attempt still goes ahead; because the catch sits
    /// outside the loop, a failure ends the loop.
    /// </summary>
    private void TerminateWorkspaceHelper()
    {
        try
        {
            _logger.Info("Attempting to terminate workspaces helper before attempting to reconnect");
            foreach (var process in System.Diagnostics.Process.GetProcessesByName(WorkspaceHelperProcessName))
            {
                using (process)
                    process.Kill();
            }
        }
        catch (Exception exception)
        {
            _logger.Error("Error terminating Workspace Helper Instance: {0}", exception.Message);
        }
    }

    /// <summary>
    /// Moves the unreadable workspace registry aside, showing a failure message if that fails.
    /// </summary>
    private async Task<bool> ResetWorkspaceRegistryAsync(IApplicationFailureMessageService failureMessages)
    {
        // The callback receiver completes tcs on a success envelope, or faults it with the error
        // the factory builds.
        var tcs = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        ResetWorkspaceRegistry(new ResultCallbackReceiver(tcs, _applicationExceptionFactory));
        
        // Failures that surface through the awaited task are logged, shown to the user and
        // reported as false, which makes StartupAsync quit rather than restart.
        try
        {
            await tcs.Task;
            _logger.Info("[{0}] Moved the unreadable workspace registry aside", nameof(CoreApplication));
            return true;
        }
        catch (Exception exception)
        {
            _logger.Error("[{0}] Could not reset the workspace registry: {1}", nameof(CoreApplication), exception);
            failureMessages.ShowWorkspaceRegistryResetFailed();
            return false;
        }
    }
    
    /// <summary>
    /// Subscriptions are only collected here; they are released all together in OnDisposeAsync.
    /// </summary>
    public void RegisterSubscription(IAsyncDisposable subscription) => _subscriptions.Add(subscription);
    
    /// <summary>
    /// Example: if startup failed after DeclineStart, the result holds the fallback, the
    /// cancellation exception and fatal = true. If startup succeeded but getService returns zero,
    /// the result holds the fallback, an invalid-pointer error and fatal = true. Otherwise the
    /// wrapper is built around the returned pointer.
    /// </summary>
    private async Task<ServiceResult<T>> GetServiceAsync<T>(Func<nint, nint> getService, Func<nint, T> createServiceInstance, Func<T> createDefaultValue)
    {
        var startupResult = await _startupTask.ConfigureAwait(false);
        if (!startupResult.IsSuccess)
            return new ServiceResult<T>(createDefaultValue(), startupResult.Error, startupResult.IsFatalError);
        
        var instance = getService(startupResult.ApplicationPointer);
        return instance == nint.Zero
            ? new ServiceResult<T>(createDefaultValue(), ApplicationException.ForInvalidPointer(instance), true)
            : new ServiceResult<T>(createServiceInstance(instance));
    }

    /// <summary>
    /// Waits for startup and disposes the subscriptions, then releases or shuts down the launch's Registration
    /// service if one was acquired, disconnects from Core if it started, and reports the shutdown complete.
    /// </summary>
    private async ValueTask OnDisposeAsync()
    {
        // Disposal waits for startup to finish. Disposing before Start or DeclineStart has been
        // called therefore waits until one of them is.
        var startupResult = await _startupTask;
        
        // Subscriptions are disposed concurrently and all of them complete before any native
        // service is released, so none of them outlives Core.
        await Task.WhenAll(_subscriptions.Select(x => x.DisposeAsync().AsTask()));
        
        // Still the initial completed zero task when GetRegistrationServiceAsync never took the
        // early path.
        var launchRegistrationService = await _launchRegistrationService;
        if (launchRegistrationService != nint.Zero)
        {
            // When Core started, the early Registration service is released; otherwise it is shut
            // down on a pool thread.
            if (startupResult.ApplicationPointer != nint.Zero)
                ReleaseLaunchRegistrationService(launchRegistrationService);
            else
                await Task.Run(() => ShutdownLaunchRegistrationService(launchRegistrationService));
        }

        var empty = startupResult.ApplicationPointer == nint.Zero;
        if (!empty)
        {
            _logger.Info("[{0}] Disconnecting from Core Application", nameof(CoreApplication));
            
            var tcs = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            var result = new ResultCallbackReceiver(tcs, _applicationExceptionFactory);
            // Shutdown reports back through the same kind of result receiver used to reset the
            // workspace registry.
            Shutdown(startupResult.ApplicationPointer, result);
            // A failed native shutdown is logged, and OnShutdownComplete still runs.
            try
            {
                await tcs.Task;
                
                _logger.Info("[{0}] Done disconnecting from Core Application", nameof(CoreApplication));
            }
            catch (Exception exception)
            {
                _logger.Error("[{0}] Could not disconnect from Core Application: {1}", nameof(CoreApplication), exception);
            }
        }

        // Runs whether or not Core ever started, so shutdown completion is always reported once
        // disposal gets this far.
        OnShutdownComplete();
    }
    
    /// <summary>
    /// Takes what Core reports while it starts: phases and units are forwarded as they come, the
    /// launch workspace (or its refusal) is kept for the outcome, and an error, or an unreadable
    /// workspace registry, fails the start.
    /// </summary>
    private sealed class StartupCallbackReceiver(TaskCompletionSource<nint> _completor, IApplicationExceptionFactory applicationExceptionFactory,
        Action<CoreStartupPhase, string> _progress, Action<ulong, ulong> _progressUnits) : global::CoreApplication.IManagedNativeCallbackReceiver
    {
        /// <summary>
        /// Null until Core sends a Completion event; StartupAsync then uses its own placeholder
        /// instead.
        /// </summary>
        public CoreStartupCompletion? Completion { get; private set; }
        public CoreStartupWorkspaceRefusal? WorkspaceRefusal { get; private set; }
        public bool RegistryUnreadable { get; private set; }

        /// <summary>
        /// An instance pointer marks a successful start and completes the attempt with that
        /// pointer.
        /// </summary>
        public void NativeCallback(nint instancePointer) => _completor.SetResult(instancePointer);
        
        public void NativeCallback(byte[] protoData)
        {
            try
            {
                // A parse failure here, or in the default branch, is caught below and fails the
                // attempt with the parsing exception.
                var report = StartupEvent.Parser.ParseFrom(protoData);
                switch (report.EventCase)
                {
                    case StartupEvent.EventOneofCase.Progress:
                        // The phase number from the event is cast directly to CoreStartupPhase.
                        _progress((CoreStartupPhase)report.Progress.Phase, report.Progress.Message);
                        break;
                    case StartupEvent.EventOneofCase.Units:
                        _progressUnits(report.Units.Completed, report.Units.Total);
                        break;
                    case StartupEvent.EventOneofCase.Completion:
                        var done = report.Completion;
                        // A local UUID that does not parse as a Guid becomes a null id; the same
                        // holds for the fallback workspace's UUID.
                        Completion = new CoreStartupCompletion(
                            Guid.TryParse(done.LocalUuid, out var localId) ? localId : null,
                            done.RootPath,
                            done.LegacyCleanupMayBegin,
                            done.CreatedBlankWorkspace,
                            Workspace.LegacyMigrationShortfall.FromProto(done.LegacyMigrationShortfall),
                            done.LaunchFallback is { } fallback
                                ? new CoreStartupLaunchFallback(Guid.TryParse(fallback.LocalUuid, out var fallbackId) ? fallbackId : null, fallback.RootPath, fallback.DisplayName)
                                : null);
                        break;
                    case StartupEvent.EventOneofCase.WorkspaceRefusal:
                        var refusal = report.WorkspaceRefusal;
                        WorkspaceRefusal = new CoreStartupWorkspaceRefusal(
                            Guid.TryParse(refusal.LocalUuid, out var refusedId) ? refusedId : null,
                            refusal.RootPath,
                            refusal.RequiredSchemaVersion,
                            refusal.DisplayName);
                        break;
                    case StartupEvent.EventOneofCase.RegistryUnreadable:
                        // The flag is set before the attempt fails, so the exception filter in
                        // StartupAsync already sees it when the catch is chosen.
                        RegistryUnreadable = true;
                        _completor.TrySetException(new ApplicationException());
                        break;
                    default:
                        // Any other byte payload is an error, so it fails startup even when it
                        // parses.
                        var exception = Error.Parser.ParseFrom(protoData);
                        // The parsed error is turned into an exception by the factory;
                        // TrySetException leaves an attempt that has already ended unchanged.
                        _completor.TrySetException(applicationExceptionFactory.Create(exception));
                        break;
                }
            }
            catch (Exception parsing)
            {
                _completor.TrySetException(parsing);
            }
        }
        
        /// <summary>
        /// A callback without a payload fails the attempt with a bare ApplicationException, which
        /// is handled as a bootstrap error unless the registry flag is set.
        /// </summary>
        public void NativeErrorCallback() => _completor.TrySetException(new ApplicationException());
    }
    
    private sealed class LoggingCallbackReceiver(ILogger _logger) : global::CoreApplication.IManagedNativeCallbackReceiver
    {
        /// <summary>
        /// The source label named in this receiver's own error messages.
        /// </summary>
        private const string RustCore = "RustCore";
        
        public void NativeCallback(nint instancePointer) => _logger.Error("[{0}] Logging invoked from {1} but got instance pointer instead of protobuf buffer.", nameof(CoreApplication), RustCore);
        
        public void NativeCallback(byte[] protoData)
        {
            // Parse failures are not caught here.
            var args = LogEntry.Parser.ParseFrom(protoData);
            
            // Trace and Debug both go to the debug log; any level not handled by a case is
            // dropped.
            switch (args.Level)
            {
                case LogLevel.Trace:
                case LogLevel.Debug:
                    _logger.Debug("[RustCore] {0}", args.Message);
                    break;
                case LogLevel.Info:
                    _logger.Info("[RustCore] {0}", args.Message);
                    break;
                case LogLevel.Warn:
                    _logger.Warning("[RustCore] {0}", args.Message);
                    break;
                case LogLevel.Error:
                    _logger.Error("[RustCore] {0}", args.Message);
                    break;
            }
        }
        
        public void NativeErrorCallback() => _logger.Error("[{0}] Logging invoked from {1} but no payload was provided.", nameof(CoreApplication), RustCore);
    }
    
    private sealed class ResultCallbackReceiver(TaskCompletionSource _completor, IApplicationExceptionFactory applicationExceptionFactory) : global::CoreApplication.IManagedNativeCallbackReceiver
    {
        /// <summary>
        /// An instance pointer is not a valid answer to a result request, so the operation fails.
        /// </summary>
        public void NativeCallback(nint instancePointer) => _completor.SetException(new ApplicationException());
        
        public void NativeCallback(byte[] protoData)
        {
            try
            {
                var result = ResultEnvelope.Parser.ParseFrom(protoData);
                // Only the Error case fails; any other case, including an envelope with no case
                // set, counts as success.
                if (result.ResultCase == ResultEnvelope.ResultOneofCase.Error)
                {
                    var error = result.Error;
                    _completor.TrySetException(applicationExceptionFactory.Create(error));
                }
                else
                {
                    _completor.TrySetResult();
                }
            }
            catch (Exception parsing)
            {
                _completor.TrySetException(parsing);
            }
        }
        
        public void NativeErrorCallback() => _completor.TrySetException(new ApplicationException());
    }
    
    private sealed record StartupResult(nint ApplicationPointer, Exception? Error, bool IsFatalError, CoreStartupCompletion StartupCompletion, CoreStartupWorkspaceRefusal? WorkspaceRefusal = null)
    {
        /// <summary>
        /// Success is defined only by a non-zero application pointer, and every failure path in
        /// StartupAsync supplies an exception. The attribute lets callers read Error without a null
        /// check once IsSuccess is false.
        /// </summary>
        [MemberNotNullWhen(false, nameof(Error))]
        public bool IsSuccess => ApplicationPointer != nint.Zero;
    }
}
