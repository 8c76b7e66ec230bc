/*
 * Plan resource, chosen when the JSON type is "Plan".
 */
namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Plan;

public class PlanData
    : PcoData<PlanAttributes>
{
    public const string TYPE_DISCRIMINATOR = "Plan";
}
