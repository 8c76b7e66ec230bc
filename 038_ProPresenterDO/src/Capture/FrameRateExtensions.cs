using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.DO.Capture;

// The stored and entity frame rates carry the same member names as FrameRate, so the maps match
// by name.
[MapEnum(
	typeof(FrameRate),
	typeof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Encoder.Types.FrameRate),
	SourceToDestinationMethodName = "ToProtoFrameRate",
	DestinationToSourceMethodName = "ToFrameRate")]
[MapEnum(
	typeof(FrameRate),
	typeof(Pro.Entity.IRecording.Types.IStream.Types.FrameRate),
	SourceToDestinationMethodName = "ToEntityFrameRate",
	DestinationToSourceMethodName = "ToFrameRate")]
public static partial class FrameRateExtensions
{
}
