/*
 * Runs the core instance's timed playback session calls on the thread pool through Task.Run, so
 * callers can await them instead of blocking. Create, destroy and update share one single-slot
 * semaphore, so at most one of them runs at a time. Status reads skip the semaphore and may
 * overlap them. Each guarded method takes a session from GetExclusiveTimelineAccess and disposes
 * it in finally, releasing the slot even when the core call throws.
 */
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenter.Controller.Repos;

using Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// Provides timed playback session functionalities
/// </summary>
[Disposable(nameof(_updateSemaphore))]
public partial class TimedPlaybackRepository(IProCoreInstance proCoreInstance) : ITimedPlaybackRepository
{
    private readonly SemaphoreSlim _updateSemaphore = new(1);

    /// <inheritdoc />
    public async Task<TriggerHandle> CreateTimedPlaybackSessionAsync(TimedPlayback data)
    {
        var session = await GetExclusiveTimelineAccess();

        try
        {
            return await Task.Run(() => proCoreInstance.CreateTimedPlaybackSession(data));
        }
        finally
        {
            // Disposing releases the slot that was taken above, letting the next queued create,
            // destroy or update proceed.
            session?.Dispose();
        }
    }

    /// <inheritdoc />
    public async Task<ProResult> DestroyTimedPlaybackSessionAsync(TriggerHandle handle)
    {
        var session = await GetExclusiveTimelineAccess();

        try
        {
            return await Task.Run(() => proCoreInstance.DestroyTimedPlaybackSession(handle));
        }
        finally
        {
            session?.Dispose();
        }
    }

    /// <inheritdoc />
    public async Task<TimedPlaybackStatus> GetTimedPlaybackSessionStatusAsync(TriggerHandle handle)
    {
        // The native status is disposed when the method ends, after its time, state and framerate
        // are copied into the returned record.
        using var status = await Task.Run(() => proCoreInstance.GetTimedPlaybackSessionStatus(handle));

        return new TimedPlaybackStatus(status.Time, status.State, status.Framerate);
    }

    /// <inheritdoc />
    public async Task UpdateTimedPlaybackSessionAsync(TriggerHandle handle, TimedPlayback.Types.Update update)
    {
        var session = await GetExclusiveTimelineAccess();

        try
        {
            await Task.Run(() => proCoreInstance.UpdateTimedPlaybackSession(handle, update));
        }
        finally
        {
            session?.Dispose();
        }
    }

    /// <summary>
    /// Completes only once the slot is held, and the caller must dispose the result exactly once.
    /// </summary>
    private async Task<IDisposable> GetExclusiveTimelineAccess()
    {
        var session = new AsyncSemaphoreSession(_updateSemaphore);

        await session.WaitAsync();

        return session;
    }

    /// <summary>
    /// Each Dispose calls Release, so a second Dispose would add a second count to the semaphore.
    /// </summary>
    private sealed class AsyncSemaphoreSession(SemaphoreSlim semaphore) : IDisposable
    {
        public void Dispose()
        {
            semaphore.Release();
        }

        public Task WaitAsync(CancellationToken cancellationToken = default)
        {
            return semaphore.WaitAsync(cancellationToken);
        }
    }
}
