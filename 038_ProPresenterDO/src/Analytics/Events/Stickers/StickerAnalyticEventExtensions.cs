using Pro.Common.SourceGenerator.Attributes;
using Pro.SerializationInterop.RVProtoData.Analytics.ProContent;
using AlraDor = Pro.SerializationInterop.AlraDor;

namespace ProPresenter.DO.Analytics.Events.Stickers;

/// <summary>
/// Extension methods for converting sticker analytics enum values to their proto equivalents.
/// </summary>
[MapEnum(typeof(EditMode),
         typeof(Pro.SerializationInterop.RVProtoData.Analytics.ProContent.StickerApplied.Types.ApplicationContext),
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
    public static AlraDor.Analytics.ProContent.StickerApplied.Types.DiscoveryMethod ToProto(this StickerDiscoveryMethod method)
    {
        // Any value outside these four, including an undefined cast integer, maps to Unspecified
        // so serialization never throws on a new discovery method.
        return method switch
        {
            StickerDiscoveryMethod.Search => AlraDor.Analytics.ProContent.StickerApplied.Types.DiscoveryMethod.Search,
            StickerDiscoveryMethod.Collection => AlraDor.Analytics.ProContent.StickerApplied.Types.DiscoveryMethod.Collection,
            StickerDiscoveryMethod.Browse => AlraDor.Analytics.ProContent.StickerApplied.Types.DiscoveryMethod.Browse,
            StickerDiscoveryMethod.Featured => AlraDor.Analytics.ProContent.StickerApplied.Types.DiscoveryMethod.Featured,
            _ => AlraDor.Analytics.ProContent.StickerApplied.Types.DiscoveryMethod.Unspecified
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
    public static AlraDor.Analytics.ProContent.StickerModified.Types.Modification ToProto(this StickerModification modification)
    {
        // Only PlaybackMode and Size are mapped; any other modification reports Unknown, so a new
        // modification kind needs an arm here to be told apart.
        return modification switch
        {
            StickerModification.PlaybackMode => AlraDor.Analytics.ProContent.StickerModified.Types.Modification.PlaybackMode,
            StickerModification.Size => AlraDor.Analytics.ProContent.StickerModified.Types.Modification.Size,
            _ => AlraDor.Analytics.ProContent.StickerModified.Types.Modification.Unknown
        };
    }
}
