using System.Text.Json.Serialization;

namespace ProPresenter.DO.CloudOnboarding.Model;

/// <summary>
/// Response for getting pricing options.
/// </summary>
public sealed class PricingOptionsResponse
{
	/// <summary>
	/// Gets the result of the operation.
	/// </summary>
	[JsonPropertyName("result")]
	public required ResponseResult Result { get; init; }

	/// <summary>
	/// Gets pricing options data.
	/// </summary>
	[JsonPropertyName("data")]
	public PricingOptionsData? Data { get; init; }

	/// <summary>
	/// Gets the Unix timestamp.
	/// </summary>
	[JsonPropertyName("timestamp")]
	public long Timestamp { get; init; }
}
