using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.Entity;

namespace ProPresenter.DO.PCO
{
    [MapEnum(
        typeof(PCOLiveCountdownType),
        typeof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PCOLive.Types.CountdownType),
        SourceToDestinationMethodName = "ToProtoPCOLiveCountdownType",
        DestinationDefaultValue = nameof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PCOLive.Types.CountdownType.FullItemLength),
        DestinationToSourceMethodName = "ToPCOLiveCountdownType",
        SourceDefaultValue = nameof(PCOLiveCountdownType.FullItemLength))]

    [MapEnum(
        typeof(PCOLiveCountdownType),
        typeof(ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive.Types.CountdownType),
        SourceToDestinationMethodName = "ToEntityPCOLiveCountdownType",
        DestinationDefaultValue = nameof(ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive.Types.CountdownType.FullItemLength),
        DestinationToSourceMethodName = "ToPCOLiveCountdownType",
        SourceDefaultValue = nameof(PCOLiveCountdownType.FullItemLength))]
    public static partial class PCOLiveCountdownTypeExtensions
    {
    }
}
