using Pro.Common.SourceGenerator.Attributes;

namespace Pro.DO.Triggering
{
    [MapEnum(typeof(Pro.SerializationInterop.RVProtoData.Action.Types.ActionType), typeof(ActionType),
        SourceToDestinationMethodName = "ToActionType",
        DestinationToSourceMethodName = "ToProtoActionType",
        ExcludeSourceNames = new[]
            { "Unknown", "Mask", "Multiscreen", "SocialMedia", "ForegroundMedia", "BackgroundMedia", "ExternalPresentation" },
        ExcludeDestinationNames = new[] { "Header", "LiveVideo", "GoToNext", "Placeholder" },
        UnmatchedSourceNames = new[]
            { "PresentationDocument", "PresentationSlide", "AudioBinPlaylist", "MediaBinPlaylist" },
        UnmatchedDestinationNames = new[] { "Document", "Slide", "AudioPlaylist", "VisualPlaylist" })]
    [MapEnum(typeof(Pro.Entity.IAction.Types.ActionType), typeof(ActionType),
        SourceToDestinationMethodName = "ToActionType",
        DestinationToSourceMethodName = "ToEntityActionType",
        ExcludeSourceNames = new[]
            { "Unknown", "Mask", "Multiscreen", "SocialMedia", "ForegroundMedia", "BackgroundMedia", "ExternalPresentation" },
        ExcludeDestinationNames = new[] { "Header", "LiveVideo", "GoToNext", "Placeholder" },
        UnmatchedSourceNames = new[]
            { "PresentationDocument", "PresentationSlide", "AudioBinPlaylist", "MediaBinPlaylist" },
        UnmatchedDestinationNames = new[] { "Document", "Slide", "AudioPlaylist", "VisualPlaylist" })]
    public static partial class ActionTypeExtensions
    {
    }
}
