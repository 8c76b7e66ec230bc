using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.DO.Slide.Links
{
    // The stored criterion carries the same member names (All, Any, None).
    [MapEnum(typeof(VisibilityCriterion),
        typeof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.VisibilityCriterion),
        DestinationToSourceMethodName = "ToVisibilityCriterion")]
    public static partial class VisibilityCriterionExtensions
    {
    }
}
