/*
 * Timed playback store keyed by trigger handle that creates sessions from protobuf data, destroys
 * them, applies protobuf updates and reads their status.
 */
using System.Threading.Tasks;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.Repos;

public interface ITimedPlaybackRepository
{
    Task<TriggerHandle> CreateTimedPlaybackSessionAsync(RVProtoData.TimedPlayback data);
    /// <summary>
    /// Only destroy reports a ProResult, while an update returns a plain Task.
    /// </summary>
    Task<ProResult>     DestroyTimedPlaybackSessionAsync(TriggerHandle handle);
    Task                UpdateTimedPlaybackSessionAsync(TriggerHandle handle, RVProtoData.TimedPlayback.Types.Update update);
    Task<TimedPlaybackStatus> GetTimedPlaybackSessionStatusAsync(TriggerHandle handle);
}
