/*
 * Converts the clear-group ImageType enum to and from two counterparts, the serialization proto
 * enum and the entity interface enum. The MapEnum attributes name each direction's partial method
 * and give All as the default value on both sides.
 */
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.ClearGroups;

[MapEnum(typeof(ImageType), typeof(RVProtoData.ClearGroupsDocument.Types.ClearGroup.Types.ImageType), SourceToDestinationMethodName = "ToProto", DestinationDefaultValue = "All", DestinationToSourceMethodName = "ToImageType", SourceDefaultValue = "All")]
[MapEnum(typeof(ImageType), typeof(IClearGroupsDocument.Types.IClearGroup.Types.ImageType), SourceToDestinationMethodName = "ToEntityImageType", DestinationDefaultValue = "All", DestinationToSourceMethodName = "ToImageType", SourceDefaultValue = "All")]
public static partial class ImageTypeExtensions
{
    public static partial RVProtoData.ClearGroupsDocument.Types.ClearGroup.Types.ImageType ToProto(this ImageType source);
    public static partial ImageType ToImageType(this RVProtoData.ClearGroupsDocument.Types.ClearGroup.Types.ImageType source);
    /// <summary>
    /// Both reverse methods are named ToImageType, so C# picks the overload from the enum type
    /// being converted.
    /// </summary>
    public static partial IClearGroupsDocument.Types.IClearGroup.Types.ImageType ToEntityImageType(this ImageType source);
    public static partial ImageType ToImageType(this IClearGroupsDocument.Types.IClearGroup.Types.ImageType source);
}
