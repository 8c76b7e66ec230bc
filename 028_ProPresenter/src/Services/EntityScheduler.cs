/*
 * Runs submitted delegates one at a time, in the order they were queued, on thread-pool threads,
 * and lets callers wait for each result either synchronously or as a task. Callers enqueue a
 * wrapped delegate through `_writer`. The `Start` loop reads it, runs it inside `Task.Run` and
 * awaits it before reading the next one, so no two scheduled delegates overlap. A thread-local
 * flag marks the thread while a delegate is running. Every `Invoke` overload checks that flag and,
 * when it is set, runs nested calls inline instead of queueing them behind the delegate that is
 * waiting on them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using Pro.Common;
using Pro.Common.Logging;
using Pro.Loro;

namespace ProPresenter.Services;

public class EntityScheduler : IEntityScheduler, IAsyncDisposable
{
    private readonly ILogger _logger;
    /// <summary>
    /// Unbounded, so `WriteAsync` never waits for space and producers are not slowed by a
    /// long-running delegate.
    /// </summary>
    private readonly Channel<Action> _channel = Channel.CreateUnbounded<Action>();
    /// <summary>
    /// True only on the pool thread that is currently executing a scheduled delegate; every other
    /// thread reads the default false.
    /// </summary>
    private readonly ThreadLocal<bool> _isExecutingScheduledAction = new();
    private readonly Task _runTask;
    private readonly ChannelWriter<Action> _writer;
    private readonly ChannelReader<Action> _reader;

    public EntityScheduler(ILogger logger)
    {
        _logger = logger;
        _writer = _channel.Writer;
        _reader = _channel.Reader;

        _runTask = Start();
    }

    /// <summary>
    /// Started from the constructor and ends only when the writer is completed and the queue is
    /// drained.
    /// </summary>
    private async Task Start()
    {
        // https://stackoverflow.com/questions/73445840/how-to-create-a-smallish-bounded-task-scheduler-in-net
        await foreach (var action in _reader.ReadAllAsync().ConfigureAwait(false))
        {
            // Important!
            // Not using Task.Factory here to prevent default scheduler from running the action
            await Task.Run(() =>
            {
                // Set on the thread that actually runs the delegate, so nested `Invoke` calls made
                // from inside `action` see true and run immediately.
                _isExecutingScheduledAction.Value = true;
                try
                {
                    action();
                }
                finally
                {
                    _isExecutingScheduledAction.Value = false;
                }
            }).ConfigureAwait(false);
        }
    }
    
    /// <summary>
    /// Completing the writer lets the loop finish the delegates already queued before
    /// `_reader.Completion` and `_runTask` complete; only then is the thread-local disposed.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        _writer.Complete();

        await _reader.Completion;
        await _runTask;
        _isExecutingScheduledAction.Dispose();
    }
    
    public bool IsRunningAction => _isExecutingScheduledAction.Value;

    public T Invoke<T>(Func<T> toCall)
    {
        // Queueing here would deadlock, because the loop is still awaiting the current delegate
        // and would never reach the new one.
        if (_isExecutingScheduledAction.Value)
        {
            return toCall();
        }
        
        // Blocks the calling thread on a private async context until the queued delegate has run
        // and its result or exception comes back.
        return Nito.AsyncEx.AsyncContext.Run(
            () => InvokeAsyncCore(toCall));
    }

    public void Invoke(Action toCall)
    {
        if (_isExecutingScheduledAction.Value)
        {
            toCall();
            return;
        }
        
        Nito.AsyncEx.AsyncContext.Run(
            () => InvokeAsyncCore(toCall));
    }
    
    public Task<T> InvokeAsync<T>(Func<T> toCall)
    {
        if (_isExecutingScheduledAction.Value)
        {
            return Task.FromResult(toCall());
        }

        return InvokeAsyncCore(toCall); 
    }

    public Task InvokeAsync(Action toCall)
    {
        if (_isExecutingScheduledAction.Value)
        {
            toCall();
            return Task.CompletedTask;
        }
        
        return InvokeAsyncCore(toCall);
    }

    private async Task<T> InvokeAsyncCore<T>(Func<T> toCall)
    {
        // `RunContinuationsAsynchronously` keeps the awaiting caller's continuation from running
        // on the scheduler thread while the flag is still true and the loop is held up.
        var tcs = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        var toSchedule = new Action(() =>
        {
            try
            {
                var result = toCall();
                tcs.SetResult(result);
            }
            catch (Exception ex)
            {
                // The exception is logged and passed to the caller through the task, so the
                // `Start` loop never sees it and keeps processing later delegates.
                _logger.Error(ex);
                tcs.SetException(ex);
            }
        });
        
        await _writer.WriteAsync(toSchedule);
        return await tcs.Task;
    }

    private async Task InvokeAsyncCore(Action toCall)
    {
        var tcs = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        var toSchedule = new Action(() =>
        {
            try
            {
                toCall();
                tcs.SetResult();
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
                tcs.SetException(ex);
            }
        });
        
        await _writer.WriteAsync(toSchedule);
        await tcs.Task;
    }
}
