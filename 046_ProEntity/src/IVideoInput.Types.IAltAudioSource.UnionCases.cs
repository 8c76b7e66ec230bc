namespace Pro.Entity;

// The case interfaces of a video input's alternate audio source union, as the other *.UnionCases.cs
// files have them: each case class implements its own case interface beside the union interface its
// state file names, and exposes its device the way its class does.
partial interface IVideoInput
{
    partial class Types
    {
        partial interface IAltAudioSource
        {
            public interface IAudioDevice : IAltAudioSource, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IDigitalAudio.Types.IDevice>
            {
            }
            public interface IVideoDevice : IAltAudioSource, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IMedia.Types.IVideoDevice>
            {
            }
            partial class AudioDevice : IAudioDevice
            {
            }
            partial class VideoDevice : IVideoDevice
            {
            }
        }
    }
}
