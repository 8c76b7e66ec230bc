using Pro.Common.SourceGenerator.Attributes;
using static Pro.SerializationInterop.RVProtoData.Analytics.ProContent.Types;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Analytics.Events.Stickers;

/// <summary>
/// Extension methods for converting sticker analytics enum values to their proto equivalents.
/// </summary>
[MapEnum(typeof(EditMode),
         typeof(Pro.SerializationInterop.RVProtoData.Analytics.ProContent.Types.StickerApplied.Types.ApplicationContext),
         SourceToDestinationMethodName = "ToApplicationContext",
         DestinationDefaultValue = "Unspecified",
         UnmatchedSourceNames = ["Presentation", "Template", "RALVAVIATemplate"],
         UnmatchedDestinationNames = ["Slide", "Theme", "Ralvavia"])]
public static partial class StickerApplicationContextExtensions;

/// <summary>
/// Extension methods for converting sticker discovery method values to their proto equivalents.
/// </summary>
public static class StickerDiscoveryMethodExtensions
{
    /// <summary>
    /// Converts a sticker discovery method to its proto equivalent.
    /// </summary>
    public static RVProtoData.Analytics.ProContent.Types.StickerApplied.Types.DiscoveryMethod ToProto(this StickerDiscoveryMethod method)
    {
        // Any value outside these four, including an undefined cast integer, maps to Unspecified
        // so serialization never throws on a new discovery method.
        return method switch
        {
            StickerDiscoveryMethod.Search => RVProtoData.Analytics.ProContent.Types.StickerApplied.Types.DiscoveryMethod.Search,
            StickerDiscoveryMethod.Collection => RVProtoData.Analytics.ProContent.Types.StickerApplied.Types.DiscoveryMethod.Collection,
            StickerDiscoveryMethod.Browse => RVProtoData.Analytics.ProContent.Types.StickerApplied.Types.DiscoveryMethod.Browse,
            StickerDiscoveryMethod.Featured => RVProtoData.Analytics.ProContent.Types.StickerApplied.Types.DiscoveryMethod.Featured,
            _ => RVProtoData.Analytics.ProContent.Types.StickerApplied.Types.DiscoveryMethod.Unspecified
        };
    }
}

/// <summary>
/// Extension methods for converting sticker modification values to their proto equivalents.
/// </summary>
public static class StickerModificationExtensions
{
    /// <summary>
    /// Converts a sticker modification to its proto equivalent.
    /// </summary>
    public static RVProtoData.Analytics.ProContent.Types.StickerModified.Types.Modification ToProto(this StickerModification modification)
    {
        // Only PlaybackMode and Size are mapped; any other modification reports Unknown, so a new
        // modification kind needs an arm here to be told apart.
        return modification switch
        {
            StickerModification.PlaybackMode => RVProtoData.Analytics.ProContent.Types.StickerModified.Types.Modification.PlaybackMode,
            StickerModification.Size => RVProtoData.Analytics.ProContent.Types.StickerModified.Types.Modification.Size,
            _ => RVProtoData.Analytics.ProContent.Types.StickerModified.Types.Modification.Unknown
        };
    }
}
