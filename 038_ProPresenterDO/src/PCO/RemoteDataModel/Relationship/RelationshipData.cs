/*
 * Holds one type and id reference to another resource. Both are required on reading, and a null id
 * is left out when writing.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Relationship;

public class RelationshipData
{
    [JsonRequired]
    [JsonPropertyName("type")]
    public required string Type { get; init; }

    [JsonRequired]
    [JsonPropertyName("id")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public required string Id { get; init; }
}
