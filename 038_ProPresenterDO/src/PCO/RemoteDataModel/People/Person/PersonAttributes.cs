/*
 * Holds a person's JSON attributes, which is only the optional name.
 */
using System.Text.Json.Serialization;
using JetBrains.Annotations;

namespace ProPresenter.DO.PCO.RemoteDataModel.People.Person;

[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
public class PersonAttributes
{
    [JsonPropertyName("name")]
    public string? Name { get; init; }
}
