/*
 * Service type fields; the required name must be present to deserialize.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.ServiceType;

public class ServiceTypeAttributes
{
    [JsonPropertyName("name")]
    public required string Name { get; init; }
}
