using System.Text.Json.Serialization;

namespace ProPresenter.DO.CloudOnboarding.Model;

/// <summary>
/// Pricing guidance embedded in the registration response when a user is offered an upgrade.
/// </summary>
public sealed class PricingOptionsData
{
	/// <summary>
	/// Gets the upgrade recommendation.
	/// </summary>
	[JsonPropertyName("action")]
	public string Action { get; init; } = string.Empty;

	/// <summary>
	/// Gets the machine-readable reason.
	/// </summary>
	[JsonPropertyName("reason")]
	public string Reason { get; init; } = string.Empty;

	/// <summary>
	/// Gets the unit the plan is billed by (e.g., Monthly or Annual).
	/// </summary>
	[JsonPropertyName("periodUnit")]
	public string PeriodUnit { get; init; } = string.Empty;

	/// <summary>
	/// Gets the messages to show the user.
	/// </summary>
	[JsonPropertyName("messages")]
	public required PricingMessages Messages { get; init; }

	/// <summary>
	/// Gets the user's current plan.
	/// </summary>
	[JsonPropertyName("currentPlan")]
	public required PlanDetails CurrentPlan { get; init; }

	/// <summary>
	/// Gets the recommended plan, when the service computed one.
	/// </summary>
	[JsonPropertyName("recommendedPlan")]
	public PlanDetails? RecommendedPlan { get; init; }
}
