/*
 * Turns an OpenCaptureSettingsEvent into an analytics Event. ProtoEventExtensions.Build runs a
 * lambda that fills the UI message's Capture branch with a Shown record.
 */
namespace ProPresenter.DO.Analytics.Events.Capture
{
    using Pro.SerializationInterop.RVProtoData.Analytics;
    using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

    public static class CapturePresetEventExtensions
    {
        public static Event Serialize(this OpenCaptureSettingsEvent openCaptureSettingsEvent)
        {
            return ProtoEventExtensions.Build(
                e =>
                {
                    // A new Capture replaces any Capture already on the UI message. The event's
                    // Source goes through ToProto to reach the proto type.
                    e.UI().Capture = new Capture
                    {
                        Shown = new Capture.Types.Shown
                        {
                            Source = openCaptureSettingsEvent.Source.ToProto()
                        }
                    };
                });
        }
    }
}
