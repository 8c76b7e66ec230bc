/*
 * Plan item resource; its discriminator is "Item", not "PlanItem".
 */
namespace ProPresenter.DO.PCO.RemoteDataModel.Services.PlanItem;

public class PlanItemData : PcoData<PlanItemAttributes, PlanItemRelationships>
{
    public const string TYPE_DISCRIMINATOR = "Item";
}
