/*
 * Converts stage-panel analytics events into protobuf analytics Events under the UI, LowerRight
 * and Stage messages. Each Serialize passes ProtoEventExtensions.Build a chain in which Stage()
 * creates and attaches a new Stage message, and then one leaf is set. For the shown,
 * change-layout, configure-screens and edit-layouts events that leaf is an empty marker message.
 * For the message-state event it is a MessageState carrying the converted status.
 */
using Google.Protobuf.WellKnownTypes;

namespace ProPresenter.DO.Analytics {
    public static class ProtoStageEventExtensions
    {
        /// <summary>
        /// Events with no payload are recorded only by which empty leaf message is present; the
        /// discarded parameter exists just to select the overload.
        /// </summary>
        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this StageShownEvent _)
            => ProtoEventExtensions.Build(e => e.UI().LowerRight().Stage()
                .Shown = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Stage.Types.Shown());

        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this StageChangeLayoutEvent _)
            => ProtoEventExtensions.Build(e => e.UI().LowerRight().Stage()
                .ChangeLayout = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Stage.Types.ChangeLayout());

        /// <summary>
        /// The only stage event with data: its State is passed on to State() for conversion.
        /// </summary>
        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this StageMessageStateEvent @event)
            => ProtoEventExtensions.Build(e => e.UI().LowerRight().Stage().State(@event.State));

        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this StageConfigureScreensEvent _)
            => ProtoEventExtensions.Build(e => e.UI().LowerRight().Stage()
                .ConfigureScreens = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Stage.Types.ConfigureScreens());

        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this StageEditLayoutsEvent _)
            => ProtoEventExtensions.Build(e => e.UI().LowerRight().Stage()
                .EditLayouts = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Stage.Types.EditLayouts());

        /// <summary>
        /// Assigns a fresh Stage on each call, replacing any earlier one on the same LowerRight,
        /// and returns it so the caller can set its leaf.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Stage Stage(
            this Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight protoLowerRight)
            => protoLowerRight.Stage = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Stage();

        /// <summary>
        /// Public, unlike the other helpers, so it can be chained from outside this class; the
        /// status conversion is left to ToProtoStageMessageState.
        /// </summary>
        public static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Stage.Types.MessageState State(
            this Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Stage protoStage,
            StageMessageStatus state)
            => protoStage.MessageState = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Stage.Types.MessageState
            {
                State = state.ToProtoStageMessageState()
            };
    }
}
