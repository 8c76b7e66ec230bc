using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace ProPresenter.DO.CloudOnboarding.Model;

/// <summary>
/// Server-provided plan copy and features used by the onboarding screens.
/// </summary>
public sealed class PlanDetails
{
    [JsonPropertyName("title")]
    public string Title { get; init; } = string.Empty;

    [JsonPropertyName("isFree")]
    public bool IsFree { get; init; }

    /// <summary>
    /// Defaults to empty, but a JSON null can still set it to null, which StorageGb guards against.
    /// </summary>
    [JsonPropertyName("features")]
    public List<PlanFeature> Features { get; init; } = new();

    // Convenience: storage size from the "storageGb" feature, or 0 if absent.
    [JsonIgnore]
    public int StorageGb => Features?.FirstOrDefault(f => f.Key == "storageGb")?.Value ?? 0;
}

/// <summary>
/// Pricing copy: an introduction, the pricing text and a disclaimer.
/// </summary>
public sealed class PricingMessages
{
    [JsonPropertyName("intro")]
    public string Intro { get; init; } = string.Empty;

    [JsonPropertyName("pricing")]
    public string Pricing { get; init; } = string.Empty;

    [JsonPropertyName("disclaimer")]
    public string Disclaimer { get; init; } = string.Empty;
}
