/*
 * Declares conversions between the domain SourceType enum and six other enums: three from the
 * protobuf interop layer and three from the entity interfaces, for the auto-advance time
 * remaining, video countdown and presentation data links. There is one MapEnum attribute per enum
 * pair, and each names the forward and reverse methods for that pair. The class body is empty and
 * partial, so these members come from the source generator whose attributes namespace is imported.
 * Every mapping names Presentation as the default on both sides.
 */
using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.DO.Slide.Links;

// All six attributes set DestinationToSourceMethodName to ToSourceType, so the reverse conversions
// share one name and differ only by their parameter's enum type, and overload resolution picks one
// from the argument. The forward methods all take a SourceType, so they need distinct names such
// as ToProtoAutoAdvanceSource and ToEntityAutoAdvanceSource. Each default is given through nameof,
// so renaming or removing Presentation in any of the seven enums stops the build until the
// matching attribute is updated. Adding another pair means adding another attribute with a new
// forward name.
[MapEnum(
    typeof(SourceType),
    typeof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.AutoAdvanceTimeRemaining.Types.AutoAdvanceSource),
    SourceToDestinationMethodName = nameof(ToProtoAutoAdvanceSource),
    DestinationToSourceMethodName = nameof(ToSourceType),
    SourceDefaultValue = nameof(SourceType.Presentation),
    DestinationDefaultValue = nameof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.AutoAdvanceTimeRemaining.Types.AutoAdvanceSource.Presentation)
)]
[MapEnum(
    typeof(SourceType),
    typeof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.VideoCountdown.Types.VideoCountdownSource),
    SourceToDestinationMethodName = nameof(ToProtoVideoCountdownSource),
    DestinationToSourceMethodName = nameof(ToSourceType),
    SourceDefaultValue = nameof(SourceType.Presentation),
    DestinationDefaultValue = nameof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.VideoCountdown.Types.VideoCountdownSource.Presentation)
)]
[MapEnum(
    typeof(SourceType),
    typeof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.Presentation.Types.PresentationSource),
    SourceToDestinationMethodName = nameof(ToProtoPresentationSource),
    DestinationToSourceMethodName = nameof(ToSourceType),
    SourceDefaultValue = nameof(SourceType.Presentation),
    DestinationDefaultValue = nameof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.Presentation.Types.PresentationSource.Presentation)
)]
[MapEnum(
    typeof(SourceType),
    typeof(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource),
    SourceToDestinationMethodName = nameof(ToEntityAutoAdvanceSource),
    DestinationToSourceMethodName = nameof(ToSourceType),
    SourceDefaultValue = nameof(SourceType.Presentation),
    DestinationDefaultValue = nameof(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource.Presentation)
)]
[MapEnum(
    typeof(SourceType),
    typeof(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentation.Types.PresentationSource),
    SourceToDestinationMethodName = nameof(ToEntityPresentationSource),
    DestinationToSourceMethodName = nameof(ToSourceType),
    SourceDefaultValue = nameof(SourceType.Presentation),
    DestinationDefaultValue = nameof(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentation.Types.PresentationSource.Presentation)
)]
[MapEnum(
    typeof(SourceType),
    typeof(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown.Types.VideoCountdownSource),
    SourceToDestinationMethodName = nameof(ToEntityVideoCountdownSource),
    DestinationToSourceMethodName = nameof(ToSourceType),
    SourceDefaultValue = nameof(SourceType.Presentation),
    DestinationDefaultValue = nameof(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown.Types.VideoCountdownSource.Presentation)
)]
public static partial class AudioAdvanceSourceExtensions
{
}
