using Pro.Common.SourceGenerator.Attributes;
using ProtoImageType = Pro.SerializationInterop.RVProtoData.MacrosDocument.Types.Macro.Types.ImageType;

namespace Pro.DO.Triggering;

/// <summary>
/// A macro's icon choice to and from the saved macro's image type, member by member name; a value
/// without a counterpart maps to the other side's first member (Default when loading).
/// </summary>
[MapEnum(typeof(ImageType), typeof(ProtoImageType), SourceToDestinationMethodName = "ToProtoImageType", DestinationToSourceMethodName = "ToImageType", SourceDefaultValue = "Default")]
public static partial class ImageTypeExtensions
{
}
