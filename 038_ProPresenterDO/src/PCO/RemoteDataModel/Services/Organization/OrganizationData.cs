/*
 * Organization resource, chosen when the JSON type is "Organization".
 */
namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Organization;

public class OrganizationData : PcoData<OrganizationAttributes>
{
    public const string TYPE_DISCRIMINATOR = "Organization";
}
