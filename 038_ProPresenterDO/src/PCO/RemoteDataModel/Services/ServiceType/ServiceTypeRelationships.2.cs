/*
 * Holds the service type's optional parent reference, which is null when absent.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.ServiceType;

public class ServiceTypeRelationships
{
    [JsonPropertyName("parent")]
    public Relationship.SingleRelationship? Parent { get; init; }
}
