/*
 * Service type resource, selected when the JSON type is "ServiceType".
 */
namespace ProPresenter.DO.PCO.RemoteDataModel.Services.ServiceType;

public class ServiceTypeData : PcoData<ServiceTypeAttributes, ServiceTypeRelationships>
{
    public const string TYPE_DISCRIMINATOR = "ServiceType";
}
