/*
 * Bridges automation traffic between the native core and managed code along three paths. Requests
 * such as ExecuteAsync call the core directly and finish through a completion source. Core events
 * are queued by a QueueReceiver and published on Events by one event pump. Native calls from the
 * core are queued with the workspace generation current on arrival, run concurrently by
 * NativeCallPump with per-call cancellation from NativeCallCancellations, and answered through
 * CompleteNativeCall. Events and native calls reach the queues only through receivers installed by
 * Start, and _gate orders every call against disposal.
 */
using CoreApplication;
using System.Collections.Concurrent;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Channels;
using Pro.Common.Logging;
using Pro.CoreApplication.CoreInteraction;

namespace Pro.CoreApplication.Automation;

public sealed class CoreAutomationService : global::CoreApplication.Automation.CoreAutomationService,
    ICoreAutomationService,
    IAsyncDisposable
{
    public const string UnexpectedErrorMessage = "ProPresenter ran into an unexpected problem and could not finish this.";

    private readonly nint _service;
    /// <summary>
    /// The synchronous start of DisposeCoreAsync runs under this lock, so any code that checks
    /// _disposed under it either finishes first or sees the flag set.
    /// </summary>
    private readonly Lock _gate = new();
    private readonly Subject<AutomationCoreEvent> _events = new();
    private readonly Channel<byte[]> _eventQueue = Channel.CreateUnbounded<byte[]>(
        new UnboundedChannelOptions { SingleReader = true });
    private readonly Channel<(byte[] Data, ulong WorkspaceGeneration)> _nativeQueue = Channel.CreateUnbounded<(byte[], ulong)>(
        new UnboundedChannelOptions { SingleReader = true });
    private readonly Task _eventPump;
    private readonly Task _nativePump;
    /// <summary>
    /// Set by the event pump when the core's unsubscribed event arrives; disposal waits on it
    /// before closing the event queue.
    /// </summary>
    private readonly TaskCompletionSource _unsubscribed = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private readonly NativeCallCancellations _calls;
    private readonly ILogger _logger;
    private readonly CancellationTokenSource _shutdown = new();
    private Func<AutomationNativeCall, ulong, CancellationToken, Task<IAutomationNativeAnswer>>? _executeNative;
    private ulong _workspaceGeneration;
    private nint _subscription;
    private bool _started;
    private bool _disposed;
    private Task? _disposeTask;

    public CoreAutomationService(nint service, ISubscriptionDisposer subscriptionDisposer, ILogger logger)
    {
        _service = service;
        _logger = logger;
        _calls = new NativeCallCancellations(_shutdown.Token);
        _eventPump = Task.Run(PumpEventsAsync);
        _nativePump = Task.Run(PumpNativeCallsAsync);
        subscriptionDisposer.RegisterSubscription(this);
    }

    public IObservable<AutomationCoreEvent> Events => _events;

    public void SetWorkspaceGeneration(ulong generation)
    {
        // Read once per arriving native call by the receiver installed in Start. For example, a
        // call queued under generation 3 still runs with 3 even if 4 is set before the pump
        // reaches it.
        Volatile.Write(ref _workspaceGeneration, generation);
    }

    /// <summary>
    /// A second call after a successful subscribe throws, as does any call after disposal, and a
    /// zero subscription handle counts as failure. The executor is stored before the native
    /// receiver is installed.
    /// </summary>
    public void Start(Func<AutomationNativeCall, ulong, CancellationToken, Task<IAutomationNativeAnswer>> executeNative)
    {
        using Lock.Scope _ = _gate.EnterScope();
        ObjectDisposedException.ThrowIf(_disposed, this);
        if (_started) throw new InvalidOperationException("The automation bridge has already started.");
        _executeNative = executeNative;
        _subscription = Subscribe(_service, new QueueReceiver(
            data => _eventQueue.Writer.TryWrite(data), _logger));
        if (_subscription == nint.Zero) throw new InvalidOperationException("Core could not subscribe to automation events.");
        _started = true;
        var nativeReceiver = new QueueReceiver(
            data => _nativeQueue.Writer.TryWrite((data, Volatile.Read(ref _workspaceGeneration))), _logger);
        if (!SetNativeExecutor(_service, nativeReceiver))
            throw new InvalidOperationException("Core could not install the native automation executor.");
    }

    public Task<byte[]> ExecuteAsync(byte[] request) =>
        CallAsync(receiver => Execute(_service, request, receiver));

    public Task<byte[]> AssistantCommandAsync(byte[] command) =>
        CallAsync(receiver => AssistantCommand(_service, command, receiver));

    public Task<byte[]> ClientCommandAsync(byte[] command) =>
        CallAsync(receiver => ClientCommand(_service, command, receiver));

    public Task<byte[]> PrepareBehaviorAsync(byte[] request) =>
        CallAsync(receiver => PrepareBehavior(request, receiver));

    public Task<byte[]> CopyCatalogAsync() =>
        CallAsync(receiver => CopyCatalog(_service, receiver));

    /// <summary>
    /// The core call runs under _gate, so none starts after disposal has begun. The returned task
    /// settles only through the receiver that wraps the completion source, and ValidateObject
    /// throws a JsonException for any response that is not a JSON object.
    /// </summary>
    private Task<byte[]> CallAsync(Action<IManagedNativeCallbackReceiver> call)
    {
        using Lock.Scope _ = _gate.EnterScope();
        ObjectDisposedException.ThrowIf(_disposed, this);
        var result = new TaskCompletionSource<byte[]>(TaskCreationOptions.RunContinuationsAsynchronously);
        call(new CallbackReceiver<byte[]>(result, ValidateObject));
        return result.Task;
    }

    /// <summary>
    /// Ends when disposal completes the queue. The unsubscribed event is consumed here rather than
    /// published. Each failure is logged, so one bad event does not stop later ones.
    /// </summary>
    private async Task PumpEventsAsync()
    {
        await foreach (var data in _eventQueue.Reader.ReadAllAsync().ConfigureAwait(false))
        {
            try
            {
                var coreEvent = AutomationCoreEvent.Parse(data);
                if (coreEvent.Type == "unsubscribed")
                {
                    CleanupSubscription();
                    _unsubscribed.TrySetResult();
                    continue;
                }
                _events.OnNext(coreEvent);
            }
            catch (Exception error) { _logger.Error("Automation event delivery failed: {0}", error); }
        }
    }

    private Task PumpNativeCallsAsync()
    {
        return NativeCallPump.RunAsync(
            _nativeQueue.Reader,
            AnswerNativeCallAsync,
            _logger);
    }

    /// <summary>
    /// The call id is read before the full parse, so a malformed body can still get an error
    /// answer; with no id, nothing is sent. A null result means either a cancel message or a call
    /// the core cancelled, and neither is answered.
    /// </summary>
    private async Task AnswerNativeCallAsync((byte[] Data, ulong WorkspaceGeneration) queued)
    {
        ulong? callId = null;
        byte[] encoded;
        try
        {
            var callIdValue = AutomationNativeCall.ReadCallId(queued.Data);
            if (callIdValue is null)
            {
                throw new JsonException("Core omitted the native call id.");
            }
            callId = callIdValue.Value;
            using (_gate.EnterScope())
            {
                if (_disposed) return;
            }
            var message = AutomationNativeCall.Parse(queued.Data);
            var execute = _executeNative ?? throw new InvalidOperationException("The native executor is not installed.");
            var answer = await _calls.RunAsync(
                message,
                (call, cancellation) => execute(call, queued.WorkspaceGeneration, cancellation)).ConfigureAwait(false);
            if (answer is null) return;
            encoded = answer;
        }
        catch (OperationCanceledException) when (_shutdown.IsCancellationRequested)
        {
            // Only cancellations while shutdown is requested end here, with no answer; any other
            // OperationCanceledException is answered below as an internal error.
            _logger.Info("Automation native execution was cancelled during shutdown.");
            return;
        }
        catch (Exception ex)
        {
            _logger.Error("Automation native execution failed: {0}", ex);
            if (callId is not { } errorCallId) return;
            encoded = AutomationNativeAnswers.Encode(
                AutomationNativeAnswers.Internal(UnexpectedErrorMessage),
                errorCallId);
        }
        // Skipped after disposal; a false result means the core no longer waits for this id.
        using (_gate.EnterScope())
        {
            if (!_disposed && !CompleteNativeCall(_service, encoded))
            {
                _logger.Info("An automation native call finished after Core stopped waiting.");
            }
        }
    }

    public ValueTask DisposeAsync()
    {
        Task disposeTask;
        lock (_gate)
            disposeTask = _disposeTask ??= DisposeCoreAsync();
        return new ValueTask(disposeTask);
    }

    /// <summary>
    /// The unsubscribed event travels through the event queue, so the queues are closed only after
    /// it arrives; closing them first would leave that wait unfinished. The finally block still
    /// closes both queues and drains the pumps when Unsubscribe is refused. Only then does it
    /// complete the subject and dispose the shutdown source that every native call token is linked
    /// to.
    /// </summary>
    private async Task DisposeCoreAsync()
    {
        _disposed = true;
        ClearNativeExecutor(_service);
        await _shutdown.CancelAsync().ConfigureAwait(false);
        try
        {
            if (_subscription != nint.Zero)
            {
                if (!Unsubscribe(_service, _subscription))
                    throw new InvalidOperationException("Core refused to unsubscribe the automation bridge.");
                _subscription = 0;
                await _unsubscribed.Task.ConfigureAwait(false);
            }
        }
        finally
        {
            _nativeQueue.Writer.TryComplete();
            _eventQueue.Writer.TryComplete();
            await Task.WhenAll(_nativePump, _eventPump).ConfigureAwait(false);
            _events.OnCompleted();
            _events.Dispose();
            _shutdown.Dispose();
        }
    }

    private static byte[] ValidateObject(byte[] data)
    {
        if (!AutomationJson.IsJsonObject(data)) throw new JsonException("Core sent a non-object automation response.");
        return data;
    }

    private sealed class QueueReceiver : IManagedNativeCallbackReceiver
    {
        private readonly Func<byte[], bool> _enqueue;
        private readonly ILogger _logger;

        public QueueReceiver(Func<byte[], bool> enqueue, ILogger logger)
        {
            _enqueue = enqueue;
            _logger = logger;
        }

        public void NativeCallback(byte[] data)
        {
            if (!_enqueue(data)) _logger.Error("Core delivered an automation callback after its queue closed.");
        }

        public void NativeCallback(nint instancePointer)
        {
            _logger.Error("Core delivered a pointer instead of an automation message.");
        }

        public void NativeErrorCallback() =>
            _logger.Error("Core could not deliver an automation message.");
    }

}

/// <summary>
/// Maps running call ids to linked cancellation sources, so a later cancel message from the core
/// can reach the matching call.
/// </summary>
public sealed class NativeCallCancellations
{
    private readonly CancellationToken _shutdown;
    private readonly ConcurrentDictionary<ulong, Call> _running;

    public NativeCallCancellations(CancellationToken shutdown)
    {
        _shutdown = shutdown;
        _running = new ConcurrentDictionary<ulong, Call>();
    }

    public async Task<byte[]?> RunAsync(
        AutomationNativeCall message,
        Func<AutomationNativeCall, CancellationToken, Task<IAutomationNativeAnswer>> execute)
    {
        ulong callId = message.CallId
            ?? throw new InvalidOperationException("Core omitted the native call id.");
        // A cancel message signals the call with the same id and gets no answer of its own; an
        // unknown id is ignored.
        if (message.Kind == "cancel")
        {
            if (_running.TryGetValue(callId, out var running)) running.Cancel();
            return null;
        }

        var call = new Call(CancellationTokenSource.CreateLinkedTokenSource(_shutdown));
        // A second call with the same id replaces the first here, so later cancels reach only the
        // newest.
        _running[callId] = call;
        byte[]? answer = null;
        try
        {
            var result = await execute(message, call.Token).ConfigureAwait(false);
            answer = AutomationNativeAnswers.Encode(result, callId);
            return call.CancelledByCore ? null : answer;
        }
        catch (OperationCanceledException) when (call.CancelledByCore && !_shutdown.IsCancellationRequested)
        {
            // Swallowed only when the core asked for cancellation; during shutdown the exception
            // propagates to the caller's shutdown handler.
            return null;
        }
        finally
        {
            // Removes the entry only while it still maps to this call, so a newer call with the
            // same id stays cancellable.
            _running.TryRemove(KeyValuePair.Create(callId, call));
            // The linked source is left undisposed only when the encoded answer describes a
            // running job. After an exception, answer is still null, so the source is disposed.
            if (answer is null || !AutomationNativeAnswers.DescribesRunningJob(answer))
                call.Dispose();
        }
    }

    private sealed class Call : IDisposable
    {
        private readonly CancellationTokenSource _source;
        private volatile bool _cancelledByCore;

        public Call(CancellationTokenSource source)
        {
            _source = source;
            Token = _source.Token;
        }

        public CancellationToken Token { get; }
        public bool CancelledByCore => _cancelledByCore;

        public void Cancel()
        {
            _cancelledByCore = true;
            // A cancel may fetch the call just before its finally disposes the source, so that
            // exception is ignored.
            try { _source.Cancel(); }
            catch (ObjectDisposedException) { }
        }

        public void Dispose() => _source.Dispose();
    }
}

/// <summary>
/// Starts each queued item without awaiting it, so calls run concurrently. After the reader
/// completes, it waits for those still running; failures are logged by the continuations, not
/// rethrown.
/// </summary>
public static class NativeCallPump
{
    public static async Task RunAsync<T>(
        ChannelReader<T> calls,
        Func<T, Task> handle,
        ILogger logger)
    {
        var running = new ConcurrentDictionary<Task, byte>();
        await foreach (var call in calls.ReadAllAsync().ConfigureAwait(false))
        {
            Task work;
            try { work = handle(call); }
            catch (Exception ex) { work = Task.FromException(ex); }
            // Added before the continuation is attached. For a task that has already finished,
            // ExecuteSynchronously runs the removal inside ContinueWith, so adding afterwards
            // would leave the task tracked.
            running.TryAdd(work, 0);
            work.ContinueWith(
                finished =>
                {
                    running.TryRemove(finished, out _);
                    if (finished.Exception is { } error)
                        logger.Error("An automation native call failed: {0}", error);
                },
                CancellationToken.None,
                TaskContinuationOptions.ExecuteSynchronously,
                TaskScheduler.Default);
        }
        try { await Task.WhenAll(running.Keys).ConfigureAwait(false); }
        catch (Exception) { }
    }
}
