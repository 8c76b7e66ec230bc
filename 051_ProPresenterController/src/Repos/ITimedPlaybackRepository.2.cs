/*
 * Async contract for timed playback sessions. Creating a session from RVProto TimedPlayback data
 * returns a TriggerHandle. The other calls take that handle to update, query the status of, or
 * destroy the session.
 */
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterRVProto = Pro.SerializationInterop.RVProtoData.TimedPlayback;

namespace ProPresenter.Controller.Repos;

public interface ITimedPlaybackRepository
{
    Task<TriggerHandle> CreateTimedPlaybackSessionAsync(ProPresenterRVProto data);
    Task<ProResult> DestroyTimedPlaybackSessionAsync(TriggerHandle handle);
    /// <summary>
    /// Update returns a plain Task with no result, while destroy reports a ProResult.
    /// </summary>
    Task UpdateTimedPlaybackSessionAsync(TriggerHandle handle, ProPresenterRVProto.Types.Update update);

    Task<TimedPlaybackStatus> GetTimedPlaybackSessionStatusAsync(TriggerHandle handle);
}
