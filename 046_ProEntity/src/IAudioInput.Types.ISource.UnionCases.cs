namespace Pro.Entity;

// The case interfaces of this union, as the other *.UnionCases.cs files have them: each case class
// implements its own case interface beside the union interface its state file names, and exposes its
// value the way its class does.
partial interface IAudioInput
{
    partial class Types
    {
        partial interface ISource
        {
            public interface IAudioDevice : ISource, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IDigitalAudio.Types.IDevice>
            {
            }
            public interface IVideoDevice : ISource, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IMedia.Types.IVideoDevice>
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
