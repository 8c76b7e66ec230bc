using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.DO.Slide.Links
{
    // The stored and entity group sources carry the same member names as GroupSourceType.
    [MapEnum(typeof(GroupSourceType),
        typeof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.GroupColor.Types.GroupSource),
        SourceToDestinationMethodName = "ToProtoGroupSource", DestinationToSourceMethodName = "ToGroupSourceType")]
    [MapEnum(typeof(GroupSourceType),
        typeof(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType),
        SourceToDestinationMethodName = "ToEntityGroupSource", DestinationToSourceMethodName = "ToGroupSourceType")]
    public static partial class GroupSourceTypeExtensions
    {
    }
}
