using System.Text.Json.Serialization;

namespace ProPresenter.DO.CloudOnboarding.Model;

/// <summary>
/// Messages describing the upgrade experience for a user.
/// </summary>
public sealed class PricingMessages
{
	/// <summary>
	/// Gets the introduction message.
	/// </summary>
	[JsonPropertyName("intro")]
	public string Intro { get; init; } = string.Empty;

	/// <summary>
	/// Gets the pricing message.
	/// </summary>
	[JsonPropertyName("pricing")]
	public string Pricing { get; init; } = string.Empty;

	/// <summary>
	/// Gets the disclaimer message.
	/// </summary>
	[JsonPropertyName("disclaimer")]
	public string Disclaimer { get; init; } = string.Empty;
}
