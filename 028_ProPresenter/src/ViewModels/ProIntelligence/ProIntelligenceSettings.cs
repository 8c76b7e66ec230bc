/*
 * Environment selection that travels as ProIntelligenceCommand.Settings and is serialized with
 * System.Text.Json.
 */
using System.Text.Json.Serialization;
namespace ProPresenter.ViewModels.ProIntelligence;
/// <summary>
/// BaseUrl is always written, while the three optional values are left out of the JSON when they
/// are null.
/// </summary>
public sealed record ProIntelligenceSettings(
    string BaseUrl,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    string? MintUrl = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    string? DevToken = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    string? DevTokenSecret = null);
