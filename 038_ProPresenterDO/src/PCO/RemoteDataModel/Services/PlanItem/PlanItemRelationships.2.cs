/*
 * Holds the links from a plan item to its plan, song and arrangement as single references. Its
 * media is a list of references. Each one is null when absent.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.PlanItem;

public class PlanItemRelationships
{
    [JsonPropertyName("plan")]
    public Relationship.SingleRelationship? Plan { get; init; }

    [JsonPropertyName("song")]
    public Relationship.SingleRelationship? Song { get; init; }

    [JsonPropertyName("arrangement")]
    public Relationship.SingleRelationship? Arrangement { get; init; }

    [JsonPropertyName("media")]
    public Relationship.MultiRelationship? Media { get; init; }
}
