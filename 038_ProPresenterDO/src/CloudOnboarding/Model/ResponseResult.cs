using System.Text.Json.Serialization;

namespace ProPresenter.DO.CloudOnboarding.Model;

/// <summary>
/// Represents the result section of a registration response.
/// </summary>
public sealed class ResponseResult
{
	/// <summary>
	/// Gets whether the operation was successful.
	/// </summary>
	[JsonPropertyName("success")]
	public bool Success { get; init; }

	/// <summary>
	/// Gets the error message, if any.
	/// </summary>
	[JsonPropertyName("error")]
	public string Error { get; init; } = string.Empty;

	/// <summary>
	/// Gets the description.
	/// </summary>
	[JsonPropertyName("description")]
	public string Description { get; init; } = string.Empty;
}
