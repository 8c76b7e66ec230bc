using ProPresenter.DO.Slide.Links;
using Pro.Common.SourceGenerator.Attributes;
using SourceSlideCountSourceType = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount.Types.SlideCountSourceType;
using DestinationSlideCountSourceType = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.SlideCount.Types.SlideCountSourceType;

namespace ProPresenter.DO.Slide.Links
{
    [MapEnum(typeof(SlideCountType), typeof(DestinationSlideCountSourceType), SourceToDestinationMethodName = "ToProtoSlideCountSourceType", DestinationToSourceMethodName = "ToSlideCountType", SourceDefaultValue = nameof(SlideCountType.Current), DestinationDefaultValue = nameof(DestinationSlideCountSourceType.Current))]
    [MapEnum(typeof(SlideCountType), typeof(SourceSlideCountSourceType), SourceToDestinationMethodName = "ToEntitySlideCountSourceType", DestinationToSourceMethodName = "ToSlideCountType", SourceDefaultValue = nameof(SlideCountType.Current), DestinationDefaultValue = nameof(SourceSlideCountSourceType.Current))]
    public static partial class SlideCountTypeExtensions { };
}
