using System.Text.Json.Serialization;

namespace ProPresenter.DO.CloudOnboarding.Model;

/// <summary>
/// Represents a feature in a plan.
/// </summary>
public sealed class PlanFeature
{
	/// <summary>
	/// Gets the feature key (e.g., "storageGb").
	/// </summary>
	[JsonPropertyName("key")]
	public string Key { get; init; } = string.Empty;

	/// <summary>
	/// Gets the display title of the feature.
	/// </summary>
	[JsonPropertyName("title")]
	public string Title { get; init; } = string.Empty;

	/// <summary>
	/// Gets the numeric value of the feature (e.g., storage in GB).
	/// </summary>
	[JsonPropertyName("value")]
	public int? Value { get; init; }
}
