using System.Text.Json.Serialization;

namespace ProPresenter.Automation;

// ─────────────────────────────────────────────────────────────────────────────
//  Edge Blend
// ─────────────────────────────────────────────────────────────────────────────

/// <summary>Update request for one side of a screen's edge blend. Null fields are left unchanged.</summary>
public sealed record EdgeBlendSideUpdate(
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Curve = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? Radius = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? Gamma = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? Intensity = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? BlackLevel = null);

/// <summary>Update request for one screen's edge blend. Only non-null fields are applied.</summary>
public sealed record EdgeBlendUpdateRequest(
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Id = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? Blend = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? Width = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] EdgeBlendSideUpdate? Left = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] EdgeBlendSideUpdate? Right = null);
