/*
 * Converts a timeline trigger-cue analytics event into a protobuf analytics Event whose Timeline
 * message holds a TriggerCue naming the cue's trigger type.
 */
using ProPresenter.DO.Analytics.Events.Timeline;

namespace ProPresenter.DO.Analytics
{
    public static class ProtoTimelineEventExtensions
    {
        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this TimelineTriggerCueEvent @event)
            => ProtoEventExtensions.Build(e => e.Timeline().Trigger(@event));

        /// <summary>
        /// Public and returning void, because it sets the last message in the chain and nothing is
        /// chained after it; each call replaces any earlier TriggerCue.
        /// </summary>
        public static void Trigger(
            this Pro.SerializationInterop.RVProtoData.Analytics.Timeline timeline,
            TimelineTriggerCueEvent @event)
        {
            timeline.TriggerCue = new Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.TriggerCue
            {
                TriggerType = @event.Type.ToTriggerCueType()
            };
        }

        /// <summary>
        /// Slide and Media map by name; any other cue type is reported as Slide.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.TriggerCue.Types.TriggerType ToTriggerCueType(
            this TimelineTriggerCueType type)
            => type switch
            {
                TimelineTriggerCueType.Slide => Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.TriggerCue.Types.TriggerType.Slide,
                TimelineTriggerCueType.Media => Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.TriggerCue.Types.TriggerType.Media,
                _ => Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.TriggerCue.Types.TriggerType.Slide
            };
    }
}
