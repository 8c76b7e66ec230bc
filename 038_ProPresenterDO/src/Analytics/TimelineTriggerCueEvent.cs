using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Event that represents a cue firing/playing on a timeline.
/// </summary>
/// <param name="Type">Type of cue who fired.</param>
public record TimelineTriggerCueEvent(TimelineTriggerCueType Type) : IAnalyticEvent
{
    #region Methods

    /// <summary>
    /// Triggers the event to run through the <see cref="EventPublisher"/>.
    /// </summary>
    /// <param name="type">Type of cue that's triggered an event.</param>
    public static void Publish(TimelineTriggerCueType type) => EventPublisher.Publish(new TimelineTriggerCueEvent(type));

    /// <summary>
    /// Serializes the event into an <see cref="IMessage"/> to be used by <see cref="EventPublisher"/>.
    /// </summary>
    /// <returns>Serialized event to be sent to analytics server.</returns>
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
        e.TimelineCueTrigger = new CueTrigger
        {
            TriggerType = Type switch
            {
                TimelineTriggerCueType.Slide => CueTrigger.Types.TriggerType.Slide,
                TimelineTriggerCueType.Media => CueTrigger.Types.TriggerType.Video,
                _ => CueTrigger.Types.TriggerType.Slide,
            },
        });

    #endregion
}
