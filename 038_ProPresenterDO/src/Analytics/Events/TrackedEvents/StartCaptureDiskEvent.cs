/*
 * Reports the settings of a capture started to disk as an analytics event. Publish builds the
 * record and passes it to EventPublisher, and Serialize turns it into a protobuf message by
 * filling the StartCaptureDisk field of the event that ProtoEventExtensions.Build creates.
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
    public record StartCaptureDiskEvent(Codec CODEC, uint ResolutionWidth, uint ResolutionHeight, FrameRate FrameRate, bool StreamStarted, uint Bitrate) : IAnalyticEvent
    {
        public static void Publish(Codec codec, uint resolutionWidth, uint resolutionHeight, FrameRate frameRate, bool streamStarted, uint bitrate) => EventPublisher.Publish(new StartCaptureDiskEvent(codec, resolutionWidth, resolutionHeight, frameRate, streamStarted, bitrate));

        public IMessage Serialize() => ProtoEventExtensions.Build(e =>
        {
            e.StartCaptureDisk = new StartCaptureDisk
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
