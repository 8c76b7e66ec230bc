/*
 * Reports the settings of a started Rtmp capture as an analytics event. Publish creates the record
 * and hands it to EventPublisher, and Serialize fills the StartCaptureRtmp field of the event
 * message from ProtoEventExtensions.Build.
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
    public record StartCaptureRtmpEvent(Codec CODEC, uint ResolutionWidth, uint ResolutionHeight, FrameRate FrameRate, bool StreamStarted, uint Bitrate) : IAnalyticEvent
    {
        /// <summary>
        /// The parameters follow the record's constructor order, so callers report a capture in one
        /// call without building the record themselves.
        /// </summary>
        public static void Publish(Codec codec, uint resolutionWidth, uint resolutionHeight, FrameRate frameRate, bool streamStarted, uint bitrate) => EventPublisher.Publish(new StartCaptureRtmpEvent(codec, resolutionWidth, resolutionHeight, frameRate, streamStarted, bitrate));

        public IMessage Serialize() => ProtoEventExtensions.Build(e =>
        {
            e.StartCaptureRtmp = new StartCaptureRtmp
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
