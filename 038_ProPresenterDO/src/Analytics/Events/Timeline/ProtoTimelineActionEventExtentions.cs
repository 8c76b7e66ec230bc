/*
 * Serializes a TimelineActionEvent into an analytics Event. Build's lambda gets the Timeline
 * message, and Trigger stores a new Action whose ActionType is mapped from the event's
 * TimelineActionType.
 */
namespace ProPresenter.DO.Analytics.Events.Timeline
{
    using Pro.SerializationInterop.RVProtoData.Analytics;

    public static class ProtoTimelineActionEventExtentions
    {
        public static Event Serialize(this TimelineActionEvent @event)
        {
            return ProtoEventExtensions.Build(e => e.Timeline().Trigger(@event));
        }

        /// <summary>
        /// Trigger is public, so it can also fill a Timeline message outside Serialize. It replaces
        /// any Action already there.
        /// </summary>
        public static void Trigger(
            this Pro.SerializationInterop.RVProtoData.Analytics.Timeline timeline,
            TimelineActionEvent @event)
        {
            timeline.Action = new Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.Action
            {
                ActionType = @event.Type.ToActionType()
            };
        }

        private static Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.Action.Types.ActionType ToActionType(this TimelineActionType type)
        {
            // ReSharper disable once SwitchStatementMissingSomeCases
            switch (type)
            {
                case TimelineActionType.Play:
                    return Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.Action.Types.ActionType.Play;

                case TimelineActionType.Stop:
                    return Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.Action.Types.ActionType.Stop;

                case TimelineActionType.Reset:
                    return Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.Action.Types.ActionType.Reset;

                // Any value other than Play, Stop or Reset falls back to Reset. For example, a new
                // TimelineActionType member would be reported as Reset until it gets its own case.
                default:
                    return Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.Action.Types.ActionType.Reset;
            }
        }
    }
}
