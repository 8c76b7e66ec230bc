/*
 * Holds an organization's JSON attributes, which is only the optional name.
 */
using System.Text.Json.Serialization;
using JetBrains.Annotations;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Organization;

[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
public class OrganizationAttributes
{
    [JsonPropertyName("name")]
    public string? Name { get; init; }
}
