/*
 * Converts between the codec enums used by the capture engine, the entity layer and the serialized
 * form, and filters codecs by where a stream is sent. The two MapEnum attributes drive generated
 * ToEntityCodec, ToProtoCodec and ToCodec methods on this partial class. Each attribute uses
 * Automatic as the default on both sides. Each also lists the members whose spellings differ
 * between the enums as unmatched, for example ProRes422LT against Prores422Lt and HAPQAlpha
 * against HapQAlpha. The hand-written ToCodec maps capture-engine values, and AvailableFor narrows
 * a codec list for a destination.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenterCore.ProCore.Interop;
using static Pro.Entity.IRecording.Types;

namespace ProPresenter.DO.Capture;

// Both attributes list the same ten source names, ProRes and HAP members, in the same order as
// their destination counterparts; only the destination enum and the method name for the forward
// direction differ.
[MapEnum(
	typeof(Codec),
	typeof(Pro.Entity.IRecording.Types.IStream.Types.Codec),
	SourceToDestinationMethodName = "ToEntityCodec",
	DestinationToSourceMethodName = "ToCodec",
	SourceDefaultValue = nameof(Codec.Automatic),
	DestinationDefaultValue = nameof(Pro.Entity.IRecording.Types.IStream.Types.Codec.Automatic),
	UnmatchedSourceNames = [nameof(Codec.ProRes422Proxy), nameof(Codec.ProRes422LT), nameof(Codec.ProRes422), nameof(Codec.ProRes422HQ), nameof(Codec.ProRes4444), nameof(Codec.ProRes4444XQ), nameof(Codec.HAP), nameof(Codec.HAPAlpha), nameof(Codec.HAPQ), nameof(Codec.HAPQAlpha)],
	UnmatchedDestinationNames = [nameof(Pro.Entity.IRecording.Types.IStream.Types.Codec.Prores422Proxy), nameof(Pro.Entity.IRecording.Types.IStream.Types.Codec.Prores422Lt), nameof(Pro.Entity.IRecording.Types.IStream.Types.Codec.Prores422), nameof(Pro.Entity.IRecording.Types.IStream.Types.Codec.Prores422Hq), nameof(Pro.Entity.IRecording.Types.IStream.Types.Codec.Prores4444), nameof(Pro.Entity.IRecording.Types.IStream.Types.Codec.Prores4444Xq), nameof(Pro.Entity.IRecording.Types.IStream.Types.Codec.Hap), nameof(Pro.Entity.IRecording.Types.IStream.Types.Codec.HapAlpha), nameof(Pro.Entity.IRecording.Types.IStream.Types.Codec.HapQ), nameof(Pro.Entity.IRecording.Types.IStream.Types.Codec.HapQAlpha)]
)]
[MapEnum(
	typeof(Codec),
	typeof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Codec),
	SourceToDestinationMethodName = "ToProtoCodec",
	DestinationToSourceMethodName = "ToCodec",
	SourceDefaultValue = nameof(Codec.Automatic),
	DestinationDefaultValue = nameof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Codec.Automatic),
	UnmatchedSourceNames = [nameof(Codec.ProRes422Proxy), nameof(Codec.ProRes422LT), nameof(Codec.ProRes422), nameof(Codec.ProRes422HQ), nameof(Codec.ProRes4444), nameof(Codec.ProRes4444XQ), nameof(Codec.HAP), nameof(Codec.HAPAlpha), nameof(Codec.HAPQ), nameof(Codec.HAPQAlpha)],
	UnmatchedDestinationNames = [nameof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Codec.Prores422Proxy), nameof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Codec.Prores422Lt), nameof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Codec.Prores422), nameof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Codec.Prores422Hq), nameof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Codec.Prores4444), nameof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Codec.Prores4444Xq), nameof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Codec.Hap), nameof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Codec.HapAlpha), nameof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Codec.HapQ), nameof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Codec.HapQAlpha)]
)]
public static partial class CodecExtensions
{
	// Each named capture-engine value maps to the Codec member of matching meaning, for example
	// PRORES422HQ to ProRes422HQ and Notch to Notch. Any value not listed, including one outside
	// the defined members, falls through to Codec.Automatic instead of throwing.
	public static Codec ToCodec(this ProScreenCaptureCodec proCodec)
	{
		return proCodec switch
		{
			ProScreenCaptureCodec.H264 => Codec.H264,
			ProScreenCaptureCodec.H264Software => Codec.H264Software,
			ProScreenCaptureCodec.H265 => Codec.H265,
			ProScreenCaptureCodec.H265Software => Codec.H265Software,
			ProScreenCaptureCodec.PRORES422PROXY => Codec.ProRes422Proxy,
			ProScreenCaptureCodec.PRORES422LT => Codec.ProRes422LT,
			ProScreenCaptureCodec.PRORES422 => Codec.ProRes422,
			ProScreenCaptureCodec.PRORES422HQ => Codec.ProRes422HQ,
			ProScreenCaptureCodec.PRORES4444 => Codec.ProRes4444,
			ProScreenCaptureCodec.PRORES4444XQ => Codec.ProRes4444XQ,
			ProScreenCaptureCodec.HAP => Codec.HAP,
			ProScreenCaptureCodec.Notch => Codec.Notch,
			ProScreenCaptureCodec.HAPAlpha => Codec.HAPAlpha,
			ProScreenCaptureCodec.HAPQ => Codec.HAPQ,
			ProScreenCaptureCodec.HAPQAlpha => Codec.HAPQAlpha,
			_ => Codec.Automatic
		};
	}

	// The switch runs when the method is called, but the filter is deferred until the result is
	// enumerated. Disk keeps every codec. RTMP and Resi keep only the four H264/H265 variants, so
	// {H264Software, ProRes422, HAP} becomes {H264Software}. HLS or any other destination throws
	// NotImplementedException at the call.
	public static IEnumerable<Codec> AvailableFor(this IEnumerable<Codec> codecs, DestinationType destination) =>
		destination switch
		{
			DestinationType.Disk => codecs,
			DestinationType.RTMP or DestinationType.Resi => codecs.Where(c => c.IsAnyOf(Codec.H264, Codec.H264Software, Codec.H265, Codec.H265Software)),
			_ => throw new NotImplementedException()
		};
}
