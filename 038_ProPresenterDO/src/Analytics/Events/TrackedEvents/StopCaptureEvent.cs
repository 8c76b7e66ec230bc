/*
 * Reports how a capture ended, with its duration and dropped frames, as an analytics event that
 * Publish passes to EventPublisher and Serialize places in the StopCapture field of a built
 * message.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents
{
    public record StopCaptureEvent(double Duration, int DroppedFrames, double PercentDroppedFrames) : IAnalyticEvent
    {
        public static void Publish(double duration, int droppedFrames, double percentDroppedFrames) => EventPublisher.Publish(new StopCaptureEvent(duration, droppedFrames, percentDroppedFrames));

        public IMessage Serialize() => ProtoEventExtensions.Build(e =>
        {
            // All three values are copied unchanged, and the percentage is sent as given rather
            // than derived from DroppedFrames.
            e.StopCapture = new StopCapture
            {
                Duration = this.Duration,
                DroppedFrames = this.DroppedFrames,
                PercentDroppedFrames = this.PercentDroppedFrames,
            };
        });
    }
}
