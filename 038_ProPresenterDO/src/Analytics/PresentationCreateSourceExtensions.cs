using static Pro.SerializationInterop.RVProtoData.Analytics.Create.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>Converts a <see cref="PresentationCreateSource" /> to its corresponding proto <c>Presentation.Types.Source</c> value.</summary>
public static class PresentationCreateSourceExtensions
{
    /// <summary>
    /// Any value without its own arm, including one added to the enum later or an undefined cast,
    /// maps to Unspecified instead of throwing, so a new source gets reported as Unspecified until
    /// an arm is added here.
    /// </summary>
    public static Presentation.Types.Source ToProto(this PresentationCreateSource source) => source switch
    {
        PresentationCreateSource.ApplicationMenu => Presentation.Types.Source.ApplicationMenu,
        PresentationCreateSource.OutlineAddButton => Presentation.Types.Source.OutlineAddButton,
        PresentationCreateSource.DetailAddButton => Presentation.Types.Source.DetailAddButton,
        PresentationCreateSource.UnlinkedHeader => Presentation.Types.Source.UnlinkedHeader,
        _ => Presentation.Types.Source.Unspecified,
    };
}
