/*
 * Holds a plan item's title, update time, item type and custom arrangement sequence.
 */
using System.Text.Json.Serialization;
using JetBrains.Annotations;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Song;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.PlanItem;

[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
public class PlanItemAttributes
{
    [JsonPropertyName("title")]
    public string? Title { get; init; }

    [JsonPropertyName("updated_at")]
    public DateTime? UpdatedAt { get; init; }

    [JsonPropertyName("item_type")]
    public PlanItemType ItemType { get; init; }

    /// <summary>
    /// Unlike ArrangementAttributes.Sequence, this has no empty default, so it is null when the
    /// JSON omits it.
    /// </summary>
    [JsonPropertyName("custom_arrangement_sequence")]
    public string[] CustomArrangementSequence { get; init; }
}
