using Pro.Common.SourceGenerator.Attributes;
using static Pro.Entity.IRecording.Types;

namespace ProPresenter.DO.Capture;

/// <summary>
/// MOV and MP4 are spelled Mov and Mp4 in the target enums, so each is listed as unmatched; values
/// that do not map fall back to Unknown.
/// </summary>
[MapEnum(
	typeof(Container),
	typeof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Container),
	SourceToDestinationMethodName = "ToProtoContainer",
	DestinationToSourceMethodName = "ToContainer",
	SourceDefaultValue = nameof(Container.Unknown),
	DestinationDefaultValue = nameof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Container.Unknown),
	UnmatchedSourceNames = [nameof(Container.MOV), nameof(Container.MP4)],
	UnmatchedDestinationNames = [nameof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Container.Mov), nameof(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Container.Mp4)]
)]
[MapEnum(
	typeof(Container),
	typeof(Pro.Entity.IRecording.Types.IStream.Types.Container),
	SourceToDestinationMethodName = "ToEntityContainer",
	DestinationToSourceMethodName = "ToContainer",
	SourceDefaultValue = nameof(Container.Unknown),
	DestinationDefaultValue = nameof(Pro.Entity.IRecording.Types.IStream.Types.Container.Unknown),
	UnmatchedSourceNames = [nameof(Container.MOV), nameof(Container.MP4)],
	UnmatchedDestinationNames = [nameof(Pro.Entity.IRecording.Types.IStream.Types.Container.Mov), nameof(Pro.Entity.IRecording.Types.IStream.Types.Container.Mp4)]
)]
public static partial class ContainerExtensions
{
}
