/*
 * Reports the settings of a started Resi capture as an analytics event. Publish wraps the six
 * values in a record for EventPublisher, and Serialize copies them into the StartCaptureResi field
 * of the message built by ProtoEventExtensions.Build.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using ProPresenter.DO.Capture;
using Codec = ProPresenter.DO.Capture.Codec;
using FrameRate = ProPresenter.DO.Capture.FrameRate;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents
{
    public record StartCaptureResiEvent(Codec CODEC, uint ResolutionWidth, uint ResolutionHeight, FrameRate FrameRate, bool StreamStarted, uint Bitrate) : IAnalyticEvent
    {
        public static void Publish(Codec codec, uint resolutionWidth, uint resolutionHeight, FrameRate frameRate, bool streamStarted, uint bitrate) => EventPublisher.Publish(new StartCaptureResiEvent(codec, resolutionWidth, resolutionHeight, frameRate, streamStarted, bitrate));

        public IMessage Serialize() => ProtoEventExtensions.Build(e =>
        {
            // Bitrate is stored as VideoBitrate, while codec and frame rate are translated through
            // EnumToProtoEnum rather than copied as they are.
            e.StartCaptureResi = new StartCaptureResi
            {
                Codec = EnumToProtoEnum.TranslateCodec(CODEC),
                ResolutionWidth = this.ResolutionWidth,
                ResolutionHeight = this.ResolutionHeight,
                FrameRate = EnumToProtoEnum.TranslateFrameRate(FrameRate),
                StreamStarted = StreamStarted,
                VideoBitrate = Bitrate
            };
        });
    }
}
