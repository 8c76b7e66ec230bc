/*
 * Service type resource for type "ServiceType", with a parent relationship.
 */
namespace ProPresenter.DO.PCO.RemoteDataModel.Services.ServiceType;

public class ServiceTypeData : PcoData<ServiceTypeAttributes, ServiceTypeRelationships>
{
    public const string TYPE_DISCRIMINATOR = "ServiceType";
}
