using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using PlanItem = Pro.SerializationInterop.RVProtoData.VelreRelPlan.Types.PlanItem;

namespace ProPresenter.DO.PCO
{
    [MapEnum(
        typeof(PCOItemType),
        typeof(PlanItem.Types.PlanItemType),
        SourceToDestinationMethodName = "ToProtoPlanItemType",
        DestinationToSourceMethodName = "ToPCOItemType",
        UnmatchedSourceNames = [nameof(PCOItemType.Plan)],
        UnmatchedDestinationNames = [nameof(PlanItem.Types.PlanItemType.Item)],
        ExcludeSourceNames = [nameof(PCOItemType.Arrangement), nameof(PCOItemType.Key)])]

    [MapEnum(
        typeof(PCOItemType),
        typeof(IVelreRelPlan.Types.IPlanItem.Types.PlanItemType),
        SourceToDestinationMethodName = "ToEntityPlanItemType",
        DestinationToSourceMethodName = "ToPCOItemType",
        UnmatchedSourceNames = [nameof(PCOItemType.Plan)],
        UnmatchedDestinationNames = [nameof(PlanItem.Types.PlanItemType.Item)],
        ExcludeSourceNames = [nameof(PCOItemType.Arrangement), nameof(PCOItemType.Key)])]
    public static partial class PCOItemTypeExtensions
    {
    }
}
