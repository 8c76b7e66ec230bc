using System.Text.Json.Serialization;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Optional filter for selecting a native output mode.
/// </summary>
public sealed record NativeOutputModeRequest(
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? Index = default,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? Width = default,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? Height = default,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? RefreshRate = default,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Interlaced = default)
{
}
