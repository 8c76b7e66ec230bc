using System.Text.Json.Serialization;

using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Request naming a native output by id, kind, name and exclusivity.
/// Unset values are left out when serialized.
/// </summary>
public sealed record NativeOutputRequest(
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Id = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Kind = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Name = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Exclusive = null);
