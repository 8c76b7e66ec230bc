/*
 * Immutable build description for System.Text.Json; its three nullable members are dropped from
 * the JSON when null.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.Controller.Automation;
public sealed record NativeBuildDescription(
    string Name,
    string Category,
    string RenderId,
    double? Duration,
    string? FavoriteId,
    string Transition,
    string Start,
    double Delay,
    string? Delivery = null)
{
    /// <summary>
    /// Redeclaring the positional property from its parameter puts the attribute where the
    /// serializer reads it.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? Duration { get; init; } = Duration;

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? FavoriteId { get; init; } = FavoriteId;
    public string Transition { get; init; } = Transition;
    public string Start { get; init; } = Start;
    public double Delay { get; init; } = Delay;
    /// <summary>
    /// Delivery defaults to null, so records built without it write no Delivery key.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Delivery { get; init; } = Delivery;
}
