/*
 * Serializes props events from the lower-right UI area. Each Serialize goes through UI, then
 * LowerRight, then the Props helper, and sets one of Props' fields. Shown, Transition, Create and
 * Delete are empty messages, recorded only by which field is present. State carries the event's
 * state converted by ToProtoPropsState.
 */
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics
{
    public static class ProtoPropsEventExtensions
    {
        public static Event Serialize(this PropsShownEvent @event) =>
            ProtoEventExtensions.Build(e => e.UI().LowerRight().Props().Shown = new LowerRight.Types.Props.Types.Shown());

        public static Event Serialize(this PropsTransitionEvent @event) =>
            ProtoEventExtensions.Build(e => e.UI().LowerRight().Props().Transition = new LowerRight.Types.Props.Types.Transition());

        public static Event Serialize(this PropsCreateEvent @event) =>
            ProtoEventExtensions.Build(e => e.UI().LowerRight().Props().Create = new LowerRight.Types.Props.Types.Create());

        public static Event Serialize(this PropsDeleteEvent @event) =>
            ProtoEventExtensions.Build(e => e.UI().LowerRight().Props().Delete = new LowerRight.Types.Props.Types.Delete());

        /// <summary>
        /// The property is State_ rather than State, following the Google.Protobuf C# convention of
        /// adding an underscore when a field name matches its enclosing message's name.
        /// </summary>
        public static Event Serialize(this PropsStateEvent @event) =>
            ProtoEventExtensions.Build(e => e.UI().LowerRight().Props().State = new LowerRight.Types.Props.Types.State
            {
                State_ = @event.State.ToProtoPropsState()
            });

        /// <summary>
        /// Each call attaches a new Props to protoLowerRight, replacing any earlier one, and
        /// returns it for the field assignment that follows.
        /// </summary>
        private static LowerRight.Types.Props Props(this LowerRight protoLowerRight) => protoLowerRight.Props = new LowerRight.Types.Props();
    }
}
