/*
 * Holds four optional text margin values, one per side, to be serialized as a JSON request.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Any side left null is left out of the JSON entirely instead of being written as null.
/// </summary>
public sealed record NativeTextMarginsRequest(
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? Left = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? Right = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? Top = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? Bottom = null);
