/*
 * Reports which audio source a triggered video input uses. The record keeps a local enum, and
 * Serialize converts it to the protobuf enum before it builds the VideoInputTriggered message.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using Google.Protobuf;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents
{
    public record VideoInputTriggeredEvent(VideoInputTriggeredEvent.AudioSources AudioSource) : IAnalyticEvent
    {
        public enum AudioSources
        {
            Other,
            Self,
            None
        }
        
        public static void Publish(AudioSources audioSource)
        {
            EventPublisher.Publish(new VideoInputTriggeredEvent(audioSource));
        }

        public IMessage Serialize()
        {
            // Other becomes the protobuf Others. None, and any value outside the enum, both end up
            // as None, so this switch never throws.
            VideoInputTriggered.Types.AudioSource source = AudioSource switch
            {
                AudioSources.Other => VideoInputTriggered.Types.AudioSource.Others,
                AudioSources.Self => VideoInputTriggered.Types.AudioSource.Self,
                _ => VideoInputTriggered.Types.AudioSource.None
            };

            return ProtoEventExtensions.Build(
                e => e.VideoInputTriggered = new VideoInputTriggered
                {
                    AudioSource = source
                }
            );

        }
    }
}
