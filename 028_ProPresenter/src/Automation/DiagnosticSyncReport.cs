/*
 * Holds one sync status as a record whose JSON form leaves out every optional field that is null.
 */
namespace ProPresenter.Automation;

using System.Text.Json.Serialization;

/// <summary>
/// Only State is required; the other six fields default to null, so a report built with just State
/// and a Percent of 50 serializes to two properties.
/// </summary>
public sealed record DiagnosticSyncReport(
    string State,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Error = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? LastActive = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Until = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? Percent = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? TargetVersion = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? RequiredVersion = null);
