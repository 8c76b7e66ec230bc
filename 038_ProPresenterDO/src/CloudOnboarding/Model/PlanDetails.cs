using System.Text.Json.Serialization;

namespace ProPresenter.DO.CloudOnboarding.Model;

/// <summary>
/// Plan details that accompany a booster/action recommendation.
/// </summary>
public sealed class PlanDetails
{
	/// <summary>
	/// Gets whether this plan is free.
	/// </summary>
	[JsonPropertyName("isFree")]
	public bool IsFree { get; init; }

	/// <summary>
	/// Gets the display title of the plan.
	/// </summary>
	[JsonPropertyName("title")]
	public string Title { get; init; } = string.Empty;

	/// <summary>
	/// Gets the features included in this plan.
	/// </summary>
	[JsonPropertyName("features")]
	public List<PlanFeature> Features { get; init; } = [];

	/// <summary>
	/// Gets the storage amount in gigabytes.
	/// </summary>
	[JsonIgnore]
	public int StorageGb
	{
		get
		{
			// Features can still be null after an explicit JSON null. The first "storageGb" entry
			// wins; a missing entry or null value gives 0, so {key "storageGb", value 50} gives
			// 50.
			var feature = Features?.FirstOrDefault(f => f.Key == "storageGb");
			return feature?.Value ?? 0;
		}
	}
}
