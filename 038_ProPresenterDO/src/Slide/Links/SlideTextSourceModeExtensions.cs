/*
 * Declares conversions between the domain SlideTextSourceMode enum and the slide-text
 * TextSourceOption enums of both the protobuf interop layer and the entity interfaces, using two
 * MapEnum attributes on an empty partial class. Both reverse methods are named
 * ToSlideTextSourceMode and are told apart by their parameter type.
 */
using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.DO.Slide.Links;

// TextOnly and ElementMatch are listed as unmatched on the domain side, and Text and
// ElementMatchingName on the other side; their names differ across the two sides (TextOnly against
// Text, ElementMatch against ElementMatchingName). TextOnly and Text are also the defaults in each
// direction. The proto and entity attributes carry the same lists and defaults.
[MapEnum(
    typeof(SlideTextSourceMode),
    typeof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.SlideText.Types.TextSourceOption),
    SourceToDestinationMethodName = nameof(ToProtoSlideTextSourceOption),
    DestinationToSourceMethodName = nameof(ToSlideTextSourceMode),
    SourceDefaultValue = nameof(SlideTextSourceMode.TextOnly),
    DestinationDefaultValue = nameof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.SlideText.Types.TextSourceOption.Text),
    UnmatchedSourceNames = [nameof(SlideTextSourceMode.TextOnly), nameof(SlideTextSourceMode.ElementMatch)],
    UnmatchedDestinationNames = [nameof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.SlideText.Types.TextSourceOption.Text), nameof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.SlideText.Types.TextSourceOption.ElementMatchingName)]
)]
[MapEnum(
    typeof(SlideTextSourceMode),
    typeof(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideText.Types.TextSourceOption),
    SourceToDestinationMethodName = nameof(ToEntitySlideTextSourceOption),
    DestinationToSourceMethodName = nameof(ToSlideTextSourceMode),
    SourceDefaultValue = nameof(SlideTextSourceMode.TextOnly),
    DestinationDefaultValue = nameof(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideText.Types.TextSourceOption.Text),
    UnmatchedSourceNames = [nameof(SlideTextSourceMode.TextOnly), nameof(SlideTextSourceMode.ElementMatch)],
    UnmatchedDestinationNames = [nameof(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideText.Types.TextSourceOption.Text), nameof(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideText.Types.TextSourceOption.ElementMatchingName)]
)]
public static partial class SlideTextSourceModeExtensions
{
}
