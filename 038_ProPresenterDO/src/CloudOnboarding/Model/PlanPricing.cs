// this namespace is needed for proper json deserialization.
using System.Text.Json.Serialization;

namespace ProPresenter.DO.CloudOnboarding.Model;

/// <summary>
/// Prices are kept as the JSON strings under "year" and "month"; both default to empty when absent.
/// </summary>
public sealed class PlanPricing
{
    [JsonPropertyName("year")]
    public string Year { get; init; } = string.Empty;
    [JsonPropertyName("month")]
    public string Month { get; init; } = string.Empty;
}
