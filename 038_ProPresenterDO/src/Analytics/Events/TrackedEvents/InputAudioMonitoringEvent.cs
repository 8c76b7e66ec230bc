/*
 * Reports whether input monitoring was turned on for an audio input or a video input. Publish
 * sends the record to EventPublisher, and Serialize stores the translated input type in an
 * InputAudioMonitoring message.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using static Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.InputAudioMonitoring.Types.InputType;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;

public record InputAudioMonitoringEvent (InputAudioMonitoringEvent.InputTypes InputType) : IAnalyticEvent
{
    /// <summary>
    /// Video maps to Video; Audio and any unlisted value both map to Audio, so serialization never
    /// throws.
    /// </summary>
    private static InputAudioMonitoring.Types.InputType TranslateEnumToProtoEnum (InputTypes inputType) =>
        inputType switch
        {
            InputTypes.Audio => InputAudioMonitoring.Types.InputType.Audio,
            InputTypes.Video => Video,
            _ => InputAudioMonitoring.Types.InputType.Audio,
        };

    public static void Publish (InputTypes inputType)
    {
        EventPublisher.Publish (new InputAudioMonitoringEvent (inputType));
    }

    public IMessage Serialize ()
    {
        return ProtoEventExtensions.Build (e =>
        {
            e.InputAudioMonitoring = new InputAudioMonitoring ()
            {
                Type = TranslateEnumToProtoEnum (InputType)
            };
        });
    }

    /// <summary>
    /// Callers use this nested enum, so they choose between Audio and Video without referring to
    /// the protobuf types.
    /// </summary>
    public enum InputTypes
    {
        Audio, Video
    }
}
