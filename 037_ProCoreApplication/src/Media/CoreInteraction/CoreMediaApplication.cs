/*
 * Starts a native media application once start parameters arrive, and hands out a media service
 * once it is running. The constructor begins StartupAsync at once, and StartupAsync waits until
 * Start supplies the parameters. It then passes them as protobuf bytes to the base Start together
 * with a CallbackReceiver. The receiver completes the startup task with the native instance
 * pointer, or faults it with an error. GetMediaServiceAsync awaits that task and wraps the result,
 * so it may be called before Start.
 */
using System;
using System.Threading.Tasks;
using CoreMediaManagement;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.Application;
using Google.Protobuf;

namespace Pro.CoreApplication.Media.CoreInteraction;

public interface ICoreMediaApplication
{
    void Start(ApplicationStartParams creationOptions);
    
    Task<ICoreMediaService> GetMediaServiceAsync();
}

public class CoreMediaApplication : CoreMediaManagement.CoreMediaApplication, ICoreMediaApplication
{
    private readonly ILogger _logger;
    /// <summary>
    /// Created once in the constructor, so every GetMediaServiceAsync call awaits the same startup.
    /// </summary>
    private readonly Task<nint> _startupTask;
    private readonly TaskCompletionSource<ApplicationStartParams> _startupOptions;

    private sealed class CallbackReceiver : IManagedNativeCallbackReceiver
    {
        private readonly TaskCompletionSource<IntPtr> _completor;

        public CallbackReceiver(TaskCompletionSource<IntPtr> completor)
        {
            _completor = completor;
        }

        /// <summary>
        /// The first callback settles the task; any later callback throws InvalidOperationException
        /// from SetResult or SetException.
        /// </summary>
        public void NativeCallback(IntPtr instancePointer)
        {
            _completor.SetResult(instancePointer);
        }

        public void NativeCallback(byte[] protoData)
        {
            try
            {
                var error = Error.Parser.ParseFrom(protoData);
                _completor.SetException(new ApplicationException(error));
            }
            catch (Exception e)
            {
                // If the bytes do not parse as an Error, the parse exception faults the task
                // instead.
                _completor.SetException(e);
            }
        }

        public void NativeErrorCallback()
        {
            _completor.SetException(new ApplicationException());
        }
    }
    
    public CoreMediaApplication(ILogger logger)
    {
        _logger = logger;
        // Keeps awaiting continuations from running inline on the thread that calls Start.
        _startupOptions = new TaskCompletionSource<ApplicationStartParams>(TaskCreationOptions.RunContinuationsAsynchronously);
        _startupTask = StartupAsync();
    }

    public async Task<ICoreMediaService> GetMediaServiceAsync()
    {
        var startParams = await _startupTask;
        var mediaService = GetMediaService(startParams);
        return new CoreMediaService(mediaService);
    }

    public void Start(ApplicationStartParams creationOptions)
    {
        // A second call throws InvalidOperationException, because the source is already completed.
        _startupOptions.SetResult(creationOptions);
    }
    
    private async Task<IntPtr> StartupAsync()
    {
        _logger.Info("Connecting to Media Service");

        var options = await _startupOptions.Task;

        var completor = new TaskCompletionSource<IntPtr>(TaskCreationOptions.RunContinuationsAsynchronously);
        var receiver = new CallbackReceiver(completor);

        base.Start(options.ToByteArray(), receiver);

        var instancePointer = await completor.Task;
        _logger.Info("Done connecting to Media Service");
        return instancePointer;
    }
}
