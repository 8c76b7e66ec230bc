/*
 * Builds the Source variant object of an audio input from the string under "__tag". It also
 * supplies a default AudioDevice variant whose tag is written only when the returned pre-commit
 * hook runs.
 */
using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface IAudioInput
{
    public partial class Types
    {
        internal partial class SourceFactory
        {
            public SourceFactory(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
            }

            public IAudioInput.Types.ISource? CreateInstance(Pro.Loro.LoroMap map, Pro.Entity.IParent? parent = null)
            {
                // Both "audio_device" and "audio_device__3" give AudioDevice, and both video tags
                // give VideoDevice. Any other string yields null.
                return map.Read("__tag", entry => entry.ToStringValue()) switch
                {
                    "audio_device" => new IAudioInput.Types.ISource.AudioDevice(_valuesFactory, _scheduler, map, parent),
                    "audio_device__3" => new IAudioInput.Types.ISource.AudioDevice(_valuesFactory, _scheduler, map, parent),
                    "video_device" => new IAudioInput.Types.ISource.VideoDevice(_valuesFactory, _scheduler, map, parent),
                    "video_device__4" => new IAudioInput.Types.ISource.VideoDevice(_valuesFactory, _scheduler, map, parent),
                    _ => null,
                };
            }

            public string SelectionKey => "__tag";

            public Pro.Entity.IAudioInput.Types.ISource? CreateDefault(Pro.Loro.LoroMap map, System.Action? preCommitHook, Pro.Entity.IParent parent, out System.Action? updatedPreCommitHook)
            {
                // Chains the caller's hook, which may be null, before writing "audio_device"; the
                // returned object exists before its tag does.
                updatedPreCommitHook = () =>
                {
                    preCommitHook?.Invoke();
                    map.Insert("__tag", "audio_device".ToLoroValueLike());
                };
                return new IAudioInput.Types.ISource.AudioDevice(_valuesFactory, _scheduler, map, parent);
            }
        }
    }

}
