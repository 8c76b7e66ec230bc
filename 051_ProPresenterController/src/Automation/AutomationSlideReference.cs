/*
 * Record pairing a slide id, index and label with an optional source slide id.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// When SourceSlideId is null, System.Text.Json leaves it out of the serialized output.
/// </summary>
public sealed record AutomationSlideReference(
    string Id,
    int Index,
    string Label,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? SourceSlideId = null);
