/*
 * Declares the conversions between SlideTargetSourceMode and four other enums: the proto and
 * entity slide-source types and the proto and entity slide-label-source types. Each MapEnum
 * attribute names the pair of methods the source generator adds to this partial class, such as
 * ToEntitySlideLabelSource and ToSlideTargetSourceMode, which SlideLabelTextLinkedObject uses.
 * Current and CurrentSlide are the given defaults on the two sides of every mapping.
 */
using ProPresenter.DO.Slide.Links;
using Pro.Common.SourceGenerator.Attributes;
using SourceSlideSourceType = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.SlideSourceType;
using DestinationSlideSourceType = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.SlideSourceType;
using SourceSlideLabelSourceType = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelSource;
using DestinationSlideLabelSourceType = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.SlideLabelSource;

namespace ProPresenter.DO.Slide.Links
{
    // The proto and entity enums call their members CurrentSlide and NextSlide, so Current and
    // Next cannot be paired by name. Every attribute therefore lists them in UnmatchedSourceNames
    // and UnmatchedDestinationNames. All four mappings share the name ToSlideTargetSourceMode for
    // the reverse direction, which works only because each version takes a different enum type as
    // its argument.
    [MapEnum(typeof(SlideTargetSourceMode), typeof(DestinationSlideSourceType), SourceToDestinationMethodName = "ToProtoSlideSourceType", DestinationToSourceMethodName = "ToSlideTargetSourceMode", SourceDefaultValue = nameof(SlideTargetSourceMode.Current), DestinationDefaultValue = nameof(DestinationSlideSourceType.CurrentSlide), UnmatchedSourceNames = [nameof(SlideTargetSourceMode.Current), nameof(SlideTargetSourceMode.Next)], UnmatchedDestinationNames = [nameof(DestinationSlideSourceType.CurrentSlide), nameof(DestinationSlideSourceType.NextSlide)])]
    [MapEnum(typeof(SlideTargetSourceMode), typeof(DestinationSlideLabelSourceType), SourceToDestinationMethodName = "ToProtoSlideLabelSource", DestinationToSourceMethodName = "ToSlideTargetSourceMode", SourceDefaultValue = nameof(SlideTargetSourceMode.Current), DestinationDefaultValue = nameof(DestinationSlideLabelSourceType.CurrentSlide), UnmatchedSourceNames = [nameof(SlideTargetSourceMode.Current), nameof(SlideTargetSourceMode.Next)], UnmatchedDestinationNames = [nameof(DestinationSlideLabelSourceType.CurrentSlide), nameof(DestinationSlideLabelSourceType.NextSlide)])]
    [MapEnum(typeof(SlideTargetSourceMode), typeof(SourceSlideSourceType), SourceToDestinationMethodName = "ToEntitySlideSourceType", DestinationToSourceMethodName = "ToSlideTargetSourceMode", SourceDefaultValue = nameof(SlideTargetSourceMode.Current), DestinationDefaultValue = nameof(SourceSlideSourceType.CurrentSlide), UnmatchedSourceNames = [nameof(SlideTargetSourceMode.Current), nameof(SlideTargetSourceMode.Next)], UnmatchedDestinationNames = [nameof(SourceSlideSourceType.CurrentSlide), nameof(SourceSlideSourceType.NextSlide)])]
    [MapEnum(typeof(SlideTargetSourceMode), typeof(SourceSlideLabelSourceType), SourceToDestinationMethodName = "ToEntitySlideLabelSource", DestinationToSourceMethodName = "ToSlideTargetSourceMode", SourceDefaultValue = nameof(SlideTargetSourceMode.Current), DestinationDefaultValue = nameof(SourceSlideLabelSourceType.CurrentSlide), UnmatchedSourceNames = [nameof(SlideTargetSourceMode.Current), nameof(SlideTargetSourceMode.Next)], UnmatchedDestinationNames = [nameof(SourceSlideLabelSourceType.CurrentSlide), nameof(SourceSlideLabelSourceType.NextSlide)])]
    public static partial class SlideTargetSourceModeExtensions { }
}
