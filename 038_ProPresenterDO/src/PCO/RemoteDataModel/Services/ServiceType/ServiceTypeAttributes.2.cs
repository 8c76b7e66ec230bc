/*
 * Holds a service type's JSON attributes, which is only the optional name.
 */
using System.Text.Json.Serialization;
using JetBrains.Annotations;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.ServiceType;

[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
public class ServiceTypeAttributes
{
    [JsonPropertyName("name")]
    public string? Name { get; init; }
}
