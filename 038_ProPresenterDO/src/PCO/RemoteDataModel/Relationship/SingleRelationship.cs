/*
 * Holds a to-one relationship as one required type and id reference.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Relationship;

public class SingleRelationship
{
    [JsonRequired]
    [JsonPropertyName("data")]
    public required RelationshipData Data { get; init; }
}
