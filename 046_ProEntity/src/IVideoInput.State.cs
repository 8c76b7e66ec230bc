/*
 * Holds the private state of a video input's alternate audio source types. AltAudioSourceFactory
 * keeps only a scheduler and a values factory. The two IAltAudioSource cases, AudioDevice and
 * VideoDevice, each wrap one complex property beside the map, scheduler and values factory: an
 * IDigitalAudio device in the first, an IMedia video device in the second. Neither case implements
 * IChangeSink.
 */
namespace Pro.Entity;

partial interface IVideoInput
{
    partial class Types
    {
        /// <summary>The state of <see cref="IVideoInput.Types.AltAudioSourceFactory"/>.</summary>
        partial class AltAudioSourceFactory
        {
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }

        partial interface IAltAudioSource
        {
            /// <summary>The state of <see cref="IVideoInput.Types.IAltAudioSource.AudioDevice"/>.</summary>
            partial class AudioDevice : global::Pro.Entity.IVideoInput.Types.IAltAudioSource, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Complex, not optional: an AudioDevice case always has an IDevice-typed slot.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IDigitalAudio.Types.IDevice> _AudioDevice_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }

            /// <summary>The state of <see cref="IVideoInput.Types.IAltAudioSource.VideoDevice"/>.</summary>
            partial class VideoDevice : global::Pro.Entity.IVideoInput.Types.IAltAudioSource, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMedia.Types.IVideoDevice> _VideoDevice_;
            }
        }
    }
}
