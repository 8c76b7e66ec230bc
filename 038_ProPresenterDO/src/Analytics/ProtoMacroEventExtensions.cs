/*
 * Converts macro analytics events into protobuf Event messages. The shown, trigger, create and
 * delete events go under the UI lower-right panel through the private Macros helper. The startup
 * event goes under the Startup branch instead. None of the overloads reads its event argument;
 * each sets an empty message, so only the kind of action is recorded.
 */
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types;

namespace ProPresenter.DO.Analytics
{
    public static class ProtoMacroEventExtensions
    {
        public static Event Serialize(this MacrosShownEvent a) =>
            ProtoEventExtensions.Build(e =>
                e.UI().LowerRight().Macros().Shown = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Macros.Types.Shown());

        public static Event Serialize(this MacrosTriggerEvent a) =>
            ProtoEventExtensions.Build(e =>
                e.UI().LowerRight().Macros().Trigger = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Macros.Types.Trigger());

        public static Event Serialize(this MacrosCreateEvent a) => ProtoEventExtensions.Build(e => e.UI().LowerRight().Macros().Create = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Macros.Types.Create());

        public static Event Serialize(this MacrosDeleteEvent a) => ProtoEventExtensions.Build(e => e.UI().LowerRight().Macros().Delete = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Macros.Types.Delete());

        public static Event Serialize(this MacrosStartupEvent a) => ProtoEventExtensions.Build(e => e.Startup().Macro = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Macro());

        /// <summary>
        /// Always attaches a new Macros message to the LowerRight message, replacing any earlier
        /// one, and returns it so the caller can set one of its fields.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Macros Macros(this Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight protoLowerRight)
        {
            return protoLowerRight.Macros = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRight.Types.Macros();
        }
    }
}
