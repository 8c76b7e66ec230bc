/*
 * Holds a to-many relationship as a required array of type and id references.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Relationship;

public class MultiRelationship
{
    [JsonRequired]
    [JsonPropertyName("data")]
    public required RelationshipData[] Data { get; init; } = [];
}
