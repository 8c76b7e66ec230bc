/*
 * Maps the app-side presentation creation source onto the analytics proto enum, so that a create
 * event can record where the presentation was made from.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.Create.Types;
using ProtoPresentationCreateSource = Pro.SerializationInterop.RVProtoData.Analytics.Create.Types.Presentation.Types.Source;

namespace ProPresenter.DO.Analytics;

/// <summary>Converts a <see cref="PresentationCreateSource" /> to its corresponding proto <c>Presentation.Types.Source</c> value.</summary>
public static class PresentationCreateSourceExtensions
{
    /// <summary>
    /// The four known sources map to the proto members of the same name. Any other value, including
    /// an undefined cast integer, falls back to Unspecified instead of throwing.
    /// </summary>
    public static ProtoPresentationCreateSource ToProto(this PresentationCreateSource source) => source switch
    {
        PresentationCreateSource.ApplicationMenu => ProtoPresentationCreateSource.ApplicationMenu,
        PresentationCreateSource.OutlineAddButton => ProtoPresentationCreateSource.OutlineAddButton,
        PresentationCreateSource.DetailAddButton => ProtoPresentationCreateSource.DetailAddButton,
        PresentationCreateSource.UnlinkedHeader => ProtoPresentationCreateSource.UnlinkedHeader,
        _ => ProtoPresentationCreateSource.Unspecified,
    };
}
