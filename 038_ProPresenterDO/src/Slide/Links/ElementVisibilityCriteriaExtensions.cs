using System.Numerics;
using Pro.Common;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;

namespace ProPresenter.DO.Slide.Links;

[MapEnum(typeof(ElementVisibilityCriteria), typeof(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.ElementVisibility.Types.ElementVisibilityCriterion),
    SourceToDestinationMethodName = "ToProtoElementVisibilityCriterion",
    DestinationToSourceMethodName = "ToElementVisibilityCriteria",
    SourceDefaultValue = "HasText",
    DestinationDefaultValue = "HasText")]
[MapEnum(typeof(ElementVisibilityCriteria), typeof(Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility.Types.ElementVisibilityCriterion),
    SourceToDestinationMethodName = "ToEntityCaptureSessionVisibilityCriteria",
    DestinationToSourceMethodName = "ToElementVisibilityCriteria",
    SourceDefaultValue = "HasText",
    DestinationDefaultValue = "HasText")]
public static partial class ElementVisibilityCriteriaExtensions;
