/*
 * Translates capture settings, the recording codec and the frame rate, from the app's enums into
 * the analytics protobuf enums. Unlike the mappings inside the event records, both methods here
 * throw ArgumentException for a value they do not list. The exception text is built from the
 * enum's description, so callers must either pass only listed values or handle the exception.
 */
using System;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using static Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.Codec;
using static Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.FrameRate;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;

public static class EnumToProtoEnum
{
    public static Codec TranslateCodec (ProPresenter.DO.Capture.Codec translateCodec)
    {
        // The plain H264 and H265 values map to the Apple-named proto codecs, while the Software
        // variants map to their own entries; every other listed codec has a matching proto value
        // with a similar name.
        return translateCodec switch
        {
            ProPresenter.DO.Capture.Codec.H264 => H264Apple,
            ProPresenter.DO.Capture.Codec.H264Software => H264Software,
            ProPresenter.DO.Capture.Codec.H265 => H265Apple,
            ProPresenter.DO.Capture.Codec.H265Software => H265Software,
            ProPresenter.DO.Capture.Codec.ProRes422Proxy => Prores422Proxy,
            ProPresenter.DO.Capture.Codec.ProRes422LT => Prores422Lt,
            ProPresenter.DO.Capture.Codec.ProRes422 => Prores422,
            ProPresenter.DO.Capture.Codec.ProRes422HQ => Prores422Hq,
            ProPresenter.DO.Capture.Codec.ProRes4444 => Prores4444,
            ProPresenter.DO.Capture.Codec.ProRes4444XQ => Prores4444Xq,
            ProPresenter.DO.Capture.Codec.HAP => HapCodec,
            ProPresenter.DO.Capture.Codec.HAPAlpha => HapAlphaCodec,
            ProPresenter.DO.Capture.Codec.Notch => NotchCodec,
            ProPresenter.DO.Capture.Codec.Automatic => AutomaticCodec,
            ProPresenter.DO.Capture.Codec.HAPQ => HapQCodec,
            ProPresenter.DO.Capture.Codec.HAPQAlpha => HapQAlphaCodec,
            _ => throw new ArgumentException (translateCodec.GetEnumDescription () + " is not a recognized CODEC")
        };
    }

    /// <summary>
    /// Unknown is listed explicitly and maps to FrameRateUnknown, so only values outside the eight
    /// listed cases throw; for example _2997 maps to Fps2997.
    /// </summary>
    public static FrameRate TranslateFrameRate (ProPresenter.DO.Capture.FrameRate translateFrameRate)
    {
        return translateFrameRate switch
        {
            DO.Capture.FrameRate.Unknown => FrameRateUnknown,
            DO.Capture.FrameRate._24 => Fps24,
            DO.Capture.FrameRate._25 => Fps25,
            DO.Capture.FrameRate._2997 => Fps2997,
            DO.Capture.FrameRate._30 => Fps30,
            DO.Capture.FrameRate._50 => Fps50,
            DO.Capture.FrameRate._5994 => Fps5994,
            DO.Capture.FrameRate._60 => Fps60,
            _ => throw new ArgumentException (translateFrameRate.GetEnumDescription () + " is not a recognized Frame Rate"),
        };
    }

}
