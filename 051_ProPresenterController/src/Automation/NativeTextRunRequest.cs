/*
 * Describes the styling of a run of text as a JSON request, where every attribute is optional and
 * only the ones that are set reach the serialized output.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Each property defaults to null and is dropped on write when null, so new
/// NativeTextRunRequest(Bold: true) serializes to an object carrying only the Bold property, named
/// by whatever policy the serializer options apply.
/// </summary>
public sealed record NativeTextRunRequest(
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string Text = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string Font = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? FontSize = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Bold = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Italic = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string TextColor = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Underline = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string UnderlineColor = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Strikethrough = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? CharacterSpacing = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string Capitalization = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? Superscript = null);
