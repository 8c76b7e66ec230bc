/*
 * Reports a chosen BehaviorMode as an analytics event. Publish wraps the mode in this record and
 * passes it to EventPublisher. Serialize converts the mode to the matching protobuf ModeType
 * through TranslateEnumToProtoEnum and stores it in the AudioInputModeSelection field of the
 * message that ProtoEventExtensions.Build produces.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using ProPresenter.DO.Audio;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;

public record AudioInputModeSelectionEvent(BehaviorMode ModeType) : IAnalyticEvent
{
    public static void Publish(BehaviorMode modeType)
    {
        EventPublisher.Publish(new AudioInputModeSelectionEvent(modeType));
    }

    /// <summary>
    /// For example, On maps to On. Any value other than On, AutoOn or AutoOff falls to the default
    /// branch and is reported as Off, so an unmapped mode is never rejected.
    /// </summary>
    private static AudioInputModeSelection.Types.ModeType TranslateEnumToProtoEnum(BehaviorMode behaviorMode)
    {
        switch (behaviorMode)
        {
            case BehaviorMode.On:
                return AudioInputModeSelection.Types.ModeType.On;
            case BehaviorMode.AutoOn:
                return AudioInputModeSelection.Types.ModeType.AutoOn;
            case BehaviorMode.AutoOff:
                return AudioInputModeSelection.Types.ModeType.AutoOff;
            default:
                return AudioInputModeSelection.Types.ModeType.Off;
        }
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.AudioInputModeSelection = new Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.AudioInputModeSelection
            {
                ModeType = TranslateEnumToProtoEnum(ModeType)
            };
        });
    }
}
