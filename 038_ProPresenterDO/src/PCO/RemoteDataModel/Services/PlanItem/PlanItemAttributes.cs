/*
 * Plan item fields; the title, update time and arrangement sequence are null when absent.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.PlanItem;

public class PlanItemAttributes
{
    [JsonPropertyName("title")]
    public string? Title { get; init; }

    [JsonPropertyName("updated_at")]
    public DateTime? UpdatedAt { get; init; }

    /// <summary>
    /// This field is not nullable, so a missing item_type gives the enum's default value.
    /// </summary>
    [JsonPropertyName("item_type")]
    public PlanItemType ItemType { get; init; }

    [JsonPropertyName("custom_arrangement_sequence")]
    public string[]? CustomArrangementSequence { get; init; }
}
