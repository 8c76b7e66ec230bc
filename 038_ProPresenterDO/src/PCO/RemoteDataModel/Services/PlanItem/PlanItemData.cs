/*
 * Plan item resource, selected when the JSON type is "Item".
 */
namespace ProPresenter.DO.PCO.RemoteDataModel.Services.PlanItem;

public class PlanItemData : PcoData<PlanItemAttributes, PlanItemRelationships>
{
    public const string TYPE_DISCRIMINATOR = "Item";
}
