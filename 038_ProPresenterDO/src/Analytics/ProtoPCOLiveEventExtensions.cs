/*
 * Serializes a PCOLiveShownEvent by building UI, then a VelreRelLive message, then its Shown
 * message. Shown holds the event's WindowMode, converted by ToProto into a WindowType.
 */
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics
{
    public static class ProtoPCOLiveEventExtensions
    {
        public static Event Serialize(this PCOLiveShownEvent @event) =>
            ProtoEventExtensions.Build(e => e.UI()
                              .VelreRelLive()
                              .Shown(@event.WindowMode.ToProto()));

        private static VelreRelLive VelreRelLive(this UI protoUI) => protoUI.VelreRelLive = new VelreRelLive();

        /// <summary>
        /// Overwrites any earlier Shown on protoPCOLive and returns the new instance.
        /// </summary>
        private static VelreRelLive.Types.Shown Shown(this VelreRelLive protoPCOLive, VelreRelLive.Types.WindowType windowType) =>
            protoPCOLive.Shown = new VelreRelLive.Types.Shown { WindowType = windowType };
    }

}
