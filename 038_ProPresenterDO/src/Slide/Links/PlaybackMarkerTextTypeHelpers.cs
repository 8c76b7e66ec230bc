using Pro.Common.SourceGenerator.Attributes;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using static Pro.SerializationInterop.RVProtoData.Video.Types;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using PlaybackMarkerText = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerText;

namespace ProPresenter.DO.Slide.Links;
	
[MapEnum(typeof(PlaybackMarkerTextType), typeof(PlaybackMarkerText.TextTypeOneofCase),
	SourceDefaultValue = nameof(PlaybackMarkerTextType.Name),
	DestinationDefaultValue = nameof(PlaybackMarkerText.TextTypeOneofCase.Name),
	SourceToDestinationMethodName = nameof(ToProtoPlaybackMarkerTextType),
	DestinationToSourceMethodName = nameof(ToPlaybackMarkerTextType),
#pragma warning disable SA1118
	UnmatchedSourceNames = new[] { nameof(PlaybackMarkerTextType.Name) },
	UnmatchedDestinationNames = new[] { nameof(PlaybackMarkerText.TextTypeOneofCase.None) }
#pragma warning restore SA1118
)]
public static partial class PlaybackMarkerTextTypeHelpers;
