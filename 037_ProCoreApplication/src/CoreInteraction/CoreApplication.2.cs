/*
 * Connects the managed app to the native core application and hands out wrappers around the native
 * services it exposes. The constructor starts one startup task, which waits until Start supplies
 * parameters and callbacks, then starts the native side and waits for a callback carrying an
 * instance pointer or an error. Each Get…ServiceAsync awaits that shared task, asks the native
 * side for a service pointer and wraps it, or returns a fallback plus the error. Startup failures
 * are shown to the user, who can update, quit, continue or try again. Disposal awaits startup,
 * disposes registered subscriptions, then shuts the native instance down.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.Collections.Concurrency.Locking;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Document.CoreInteraction;
using Pro.CoreApplication.FeatureFlag.CoreInteraction;
using Pro.CoreApplication.Media.V1.CoreInteraction;
using Pro.CoreApplication.Media.V2.CoreInteraction;
using Pro.CoreApplication.Registration.CoreInteraction;
using Pro.CoreApplication.Workspace.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.Application;
using Google.Protobuf;
using ProtoError = Pro.SerializationInterop.RVProtoData.Application.Error;
using Log = Pro.SerializationInterop.RVProtoData.Logging.LogEntry;

namespace Pro.CoreApplication.CoreInteraction;

[AsyncDisposable("_asyncExecutor", nameof(OnDisposeAsync))]
public partial class CoreApplication : global::CoreApplication.CoreApplication,
    ICoreApplication
{
    /// <summary>
    /// Passed to Process.GetProcessesByName during retries, which matches process names without the
    /// .exe extension.
    /// </summary>
    public const string WorkspaceHelperProcessName = "ProPresenter Helper - Workspaces";
    /// <summary>
    /// A verbatim interpolated constant, so the backslash stays literal and the result is
    /// "Workspaces\" plus the process name plus ".exe".
    /// </summary>
    public const string WorkspaceHelperExeRelativePathName = $@"Workspaces\{WorkspaceHelperProcessName}.exe";
    private readonly ILogger _logger;
    private readonly IAsyncExecutor _asyncExecutor;
    private readonly IApplicationExceptionFactory _applicationExceptionFactory;
    /// <summary>
    /// Created once in the constructor and awaited by every service getter and by disposal, so the
    /// connection is attempted only through this single task.
    /// </summary>
    private readonly Task<StartupResult> _startupTask;
    /// <summary>
    /// Completed by Start. Until then, the startup loop is suspended at its first await.
    /// </summary>
    private readonly TaskCompletionSource<(ApplicationStartParams StartParams, IApplicationFailureMessageService ApplicationFailureMessageService, Action Quit, Action Update)> _startupOptions;
    /// <summary>
    /// Subscriptions are disposed concurrently during disposal, before the native instance is shut
    /// down.
    /// </summary>
    private readonly LockingList<IAsyncDisposable> _subscriptions = new();
 
    public CoreApplication(ILogger logger, IAsyncExecutor asyncExecutor, IApplicationExceptionFactory applicationExceptionFactory)
    {
        _logger = logger;
        _asyncExecutor = asyncExecutor;
        _applicationExceptionFactory = applicationExceptionFactory;
        _startupOptions = new TaskCompletionSource<(ApplicationStartParams StartParams, IApplicationFailureMessageService ApplicationFailureMessageService, Action Quit, Action Update)>();
        // StartupAsync runs synchronously up to its await on _startupOptions, so the "attempt 1"
        // log line is written during construction.
        _startupTask = StartupAsync();
    }

    public Task<ServiceResult<ICoreMediaServiceV1>> GetMediaServiceV1Async()
    {
        // The media getters fall back to stub implementations when startup fails, while the other
        // getters fall back to null.
        return GetServiceAsync<ICoreMediaServiceV1>(
            GetMediaServiceV1,
            (s) => new CoreMediaServiceV1(s, this),
            () => new StubCoreMediaServiceV1()
        );
    }

    public Task<ServiceResult<ICoreMediaServiceV2>> GetMediaServiceV2Async()
    {
        return GetServiceAsync<ICoreMediaServiceV2>(
            GetMediaServiceV2,
            (s) => new CoreMediaServiceV2(s, this),
            () => new StubCoreMediaServiceV2()
        );
    }

    public Task<ServiceResult<ICoreFeatureFlagService>> GetFeatureFlagServiceAsync()
    {
        return GetServiceAsync<ICoreFeatureFlagService>(
            GetFeatureFlagService,
            (s) => new CoreFeatureFlagService(s, this),
            () => null
        );
    }

    public Task<ServiceResult<ICoreCloudWorkspaceService>> GetCoreCloudWorkspaceServiceAsync()
    {
        return GetServiceAsync<ICoreCloudWorkspaceService>(
            GetWorkspaceService,
            (s) => new CoreCloudWorkspaceService(s, this),
            () => null
        );
    }

    public Task<ServiceResult<ICoreCloudDocumentService>> GetCoreCloudDocumentServiceAsync()
    {
        return GetServiceAsync<ICoreCloudDocumentService>(
            GetDocumentService,
            (s) => new CoreCloudDocumentService(s, this),
            () => null
        );
    }

    /// <summary>
    /// The lambda captures config and receiver, so GetRegistrationService gets them together with
    /// the application pointer once startup has finished.
    /// </summary>
    public Task<ServiceResult<ICoreRegistrationService>> GetRegistrationServiceAsync(byte[] config, global::CoreApplication.IManagedNativeCallbackReceiver receiver)
    {
        return GetServiceAsync<ICoreRegistrationService>(
            s => GetRegistrationService(s, config, receiver),
            s => new CoreRegistrationService(s),
            () => null
        );
    }

    public void Start(ApplicationStartParams @params, IApplicationFailureMessageService applicationFailureMessageService, Action quit, Action update)
    {
        // SetResult throws InvalidOperationException if Start is called a second time, because the
        // source can be completed only once.
        _startupOptions.SetResult((@params, applicationFailureMessageService, quit, update));
    }

    public void RegisterSubscription(IAsyncDisposable subscription)
    {
        _subscriptions.Add(subscription);
    }

    private async Task<ServiceResult<T>> GetServiceAsync<T>(Func<nint, nint> getService, Func<nint, T> createServiceInstance, Func<T> createDefaultValue)
    {
        // Every caller shares the same cached result, so later calls return immediately after
        // startup completes. An exception type not caught in StartupAsync faults the task and is
        // rethrown here.
        var startupResult = await _startupTask;

        if (!startupResult.IsSuccess)
            return new ServiceResult<T>(createDefaultValue(), startupResult.Error, startupResult.IsFatalError);

        var servicePointer = getService(startupResult.ApplicationPointer);

        // A zero service pointer after a successful startup is always reported as fatal, with the
        // fallback value as the service.
        return servicePointer == IntPtr.Zero
            ? new ServiceResult<T>(createDefaultValue(), ApplicationException.ForInvalidPointer(servicePointer), true)
            : new ServiceResult<T>(createServiceInstance(servicePointer));
    }
    
    private async Task<StartupResult> StartupAsync()
    {
        // The loop has no bound and only leaves through a return. The counter starts at 1, so
        // helper termination first happens on the third attempt.
        for (var i = 1; ; i++)
        {
            // After a failure to initialize our connection to the native Core Application,
            // we let the user try again without restarting the app.
            // From the third attempt on, we terminate the helper before reconnecting.
            if (i >= 3)
            {
                try
                {
                    _logger.Info("Attempting to terminate workspaces helper before attempting to reconnect");
                    var processes = Process.GetProcessesByName(WorkspaceHelperProcessName);

                    foreach (var process in processes)
                    {
                        _logger.Info("Terminating running workspace helper instance.");
                        process.Kill();
                    }

                    // Process objects hold handles, so they are disposed after the kill loop. Any
                    // exception is only logged, and the connection attempt goes ahead anyway.
                    Array.ForEach(processes, x => x.Dispose());
                }
                catch (Exception e)
                {
                    _logger.Error("Error terminating Workspace Helper Instance: {0}", e.Message);
                }
            }

            _logger.Info("[{0}] Connecting to Core Application attempt {1}", nameof(CoreApplication), i);
            // After the first attempt this task has already completed, so each retry reuses the
            // same parameters and callbacks.
            var (startParams, applicationFailureMessageService, quit,update) = await _startupOptions.Task.ConfigureAwait(false);
            // RunContinuationsAsynchronously keeps the rest of this method from running inline on
            // the thread that invokes the native callback.
            var startupTaskSource = new TaskCompletionSource<nint>(TaskCreationOptions.RunContinuationsAsynchronously);
            var startupEventReceiver = new StartupCallbackReceiver(startupTaskSource, _applicationExceptionFactory);
            var logReceiver = new LoggingCallbackReceiver(_logger);

            // This three-argument Start hands the serialized parameters and both receivers to the
            // native side. The startup receiver completes startupTaskSource and the log receiver
            // forwards native log entries.
            Start(startParams.ToByteArray(), startupEventReceiver, logReceiver);

            try
            {
                // Awaiting rethrows whatever exception the startup receiver set, which routes it
                // to the catch clauses below.
                var startPtr = await startupTaskSource.Task;
                _logger.Info("[{0}] Done connecting to Core Application", nameof(CoreApplication));
                return new StartupResult(startPtr, null, false);
            }
            catch (MediaServiceException mex) when (mex.ErrorCode == ProError.MediaServiceApiMismatch)
            {
                _logger.Error("[{0}] Media service API mismatch detected", nameof(CoreApplication));
                var stop = false;
                // A version mismatch never retries. Update runs the update action and returns a
                // non-fatal result, Quit returns a fatal one, and any other selection returns
                // non-fatal.
                switch (applicationFailureMessageService.ShowMediaServiceApiVersionMismatch())
                {
                    case IApplicationFailureMessageService.VersionMismatchUserSelection.Update:
                        update();
                        break;
                    case IApplicationFailureMessageService.VersionMismatchUserSelection.Quit:
                        quit();
                        stop = true;
                        break;
                }
                return new StartupResult(nint.Zero, mex, stop);
            }
            catch (MediaServiceException mex)
            {
                _logger.Error("[{0}] Failed to connect to Core Application Media Service: {1}", nameof(CoreApplication), mex);
                // Continue returns a non-fatal failure and Quit a fatal one. Any other selection
                // falls through to the continue below and makes another attempt.
                switch (applicationFailureMessageService.ShowMediaServiceStartupFailure(mex.ToString()))
                {
                    case IApplicationFailureMessageService.StartupUserSelection.Continue:
                        return new StartupResult(nint.Zero, mex, false);
                    case IApplicationFailureMessageService.StartupUserSelection.Quit:
                        quit();
                        return new StartupResult(nint.Zero, mex, true);
                }

                continue;
            }
            catch (ApplicationException ex)
            {
                _logger.Error("[{0}] Application bootstrapping failed: {1}", nameof(CoreApplication), ex);
                // A bootstrap failure always ends with quit being called and a fatal result.
                applicationFailureMessageService.ShowServiceBootstrapError();
                quit();
                return new StartupResult(nint.Zero, ex, true);
            }
        }
    }

    private async ValueTask OnDisposeAsync()
    {
        var result = await _startupTask;
        // All subscriptions are disposed in parallel, and disposal waits for all of them before
        // the native instance is touched.
        await Task.WhenAll(_subscriptions.Select(x => x.DisposeAsync().AsTask()));

        // Shutdown is requested only when startup produced an instance pointer. With a zero
        // pointer, only OnShutdownComplete runs.
        if (result.ApplicationPointer != IntPtr.Zero)
        {
            _logger.Info("[{0}] Disconnecting from Core Application", nameof(CoreApplication));
            var shutdownTaskSource = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            var shutdownReceiver = new ShutdownCallbackReceiver(shutdownTaskSource, _applicationExceptionFactory);
            // Completion is signalled by shutdownReceiver. The TaskCompletionSource runs
            // continuations asynchronously, so the callback thread does not run the rest of
            // disposal.
            base.Shutdown(result.ApplicationPointer, shutdownReceiver);
            // An error reported by the shutdown callback is logged, and OnShutdownComplete still
            // runs.
            try
            {
                await shutdownTaskSource.Task;
                _logger.Info("[{0}] Done disconnecting from Core Application", nameof(CoreApplication));
            }
            catch (Exception exception)
            {
                _logger.Error("[{0}] Could not disconnect from Core Application: {1}", nameof(CoreApplication), exception);
            }
        }

        // Runs whether or not shutdown was attempted or succeeded.
        base.OnShutdownComplete();
    }

    /// <summary>
    /// Success is decided by the pointer alone, not by whether Error is null.
    /// </summary>
    private sealed record StartupResult(nint ApplicationPointer, Exception? Error, bool IsFatalError)
    {
        [MemberNotNullWhen(false, nameof(Error))]
        public bool IsSuccess => ApplicationPointer != IntPtr.Zero;
    }

    /// <summary>
    /// Turns the native startup callbacks into completion of the startup task. A pointer completes
    /// it, and an error payload or an error signal faults it.
    /// </summary>
    private sealed class StartupCallbackReceiver : global::CoreApplication.IManagedNativeCallbackReceiver
    {
        private readonly TaskCompletionSource<nint> _completor;
        private readonly IApplicationExceptionFactory _applicationExceptionFactory;

        public StartupCallbackReceiver(TaskCompletionSource<nint> _completor, IApplicationExceptionFactory applicationExceptionFactory)
        {
            this._completor = _completor;
            _applicationExceptionFactory = applicationExceptionFactory;
        }

        public void NativeCallback(nint instancePointer)
        {
            // Unlike the Try calls below, SetResult throws if the task has already been completed.
            _completor.SetResult(instancePointer);
        }

        public void NativeCallback(byte[] protoData)
        {
            try
            {
                // The payload is expected to be a protobuf Error. If parsing fails, the parse
                // exception itself faults the task instead of an application exception.
                var error = ProtoError.Parser.ParseFrom(protoData);
                _completor.TrySetException(_applicationExceptionFactory.Create(error));
            }
            catch (Exception e)
            {
                _completor.TrySetException(e);
            }
        }

        public void NativeErrorCallback()
        {
            // Faults startup with a plain ApplicationException, which StartupAsync treats as a
            // bootstrap failure that quits the app.
            _completor.TrySetException(new ApplicationException());
        }
    }

    /// <summary>
    /// Forwards native log entries to the managed logger, tagged with the RustCore source name.
    /// </summary>
    private sealed class LoggingCallbackReceiver : global::CoreApplication.IManagedNativeCallbackReceiver
    {
        private readonly ILogger _logger;
        private const string RustCore = "RustCore";

        public LoggingCallbackReceiver(ILogger _logger)
        {
            this._logger = _logger;
        }

        public void NativeCallback(nint instancePointer)
        {
            _logger.Error("[{0}] Logging invoked from {1} but got instance pointer instead of protobuf buffer.", nameof(CoreApplication), RustCore);
        }

        public void NativeCallback(byte[] protoData)
        {
            // A parse failure is not caught here, so it propagates to whoever invoked the
            // callback.
            var log = Log.Parser.ParseFrom(protoData);
            // A two-slot template: the first slot is the source tag and the second is the message.
            var parts = "[{0}] {1}";

            switch (log.Level)
            {
                // Unspecified is logged at Debug level. Level values not listed in this switch are
                // dropped without logging.
                case SerializationInterop.RVProtoData.Logging.LogLevel.Unspecified:
                case SerializationInterop.RVProtoData.Logging.LogLevel.Debug:
                    _logger.Debug(parts, RustCore, log.Message);
                    break;
                case SerializationInterop.RVProtoData.Logging.LogLevel.Info:
                    _logger.Info(parts, RustCore, log.Message);
                    break;
                case SerializationInterop.RVProtoData.Logging.LogLevel.Warning:
                    _logger.Warning(parts, RustCore, log.Message);
                    break;
                case SerializationInterop.RVProtoData.Logging.LogLevel.Error:
                    _logger.Error(parts, RustCore, log.Message);
                    break;
            }
        }

        public void NativeErrorCallback()
        {
            _logger.Error("[{0}] Logging invoked from {1} but no payload was provided.", nameof(CoreApplication), RustCore);
        }
    }

    /// <summary>
    /// Turns the native shutdown callbacks into completion or failure of the shutdown task awaited
    /// in OnDisposeAsync.
    /// </summary>
    private sealed class ShutdownCallbackReceiver : global::CoreApplication.IManagedNativeCallbackReceiver
    {
        private readonly TaskCompletionSource _completor;
        private readonly IApplicationExceptionFactory _applicationExceptionFactory;

        public ShutdownCallbackReceiver(TaskCompletionSource _completor, IApplicationExceptionFactory applicationExceptionFactory)
        {
            this._completor = _completor;
            _applicationExceptionFactory = applicationExceptionFactory;
        }

        public void NativeCallback(nint instancePointer)
        {
            // We never expect a pointer here. This is the shutdown callback.
            _completor.SetException(new ApplicationException());
        }

        public void NativeCallback(byte[] protoData)
        {
            try
            {
                var result = ResultEnvelope.Parser.ParseFrom(protoData);
                // Only the Error case faults the task. Any other case, including an envelope with
                // no case set, counts as a successful shutdown.
                if (result.ResultCase == ResultEnvelope.ResultOneofCase.Error)
                {
                    var error = result.Error;
                    _completor.TrySetException(_applicationExceptionFactory.Create(error!));
                }
                else
                {
                    _completor.TrySetResult();
                }
            }
            catch (Exception e)
            {
                // A malformed envelope faults the task with the parse exception, which
                // OnDisposeAsync logs.
                _completor.TrySetException(e);
            }
        }

        public void NativeErrorCallback()
        {
            _completor.TrySetException(new ApplicationException());
        }
    }
}
