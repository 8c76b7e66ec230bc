/*
 * Holds the settings of one bin item as an immutable record that System.Text.Json turns into JSON.
 * Id, Name and Next are always written, and every other setting is optional and left out of the
 * output when unset. Because it is a positional record, it compares by value, and changed copies
 * are made with `with` expressions.
 */
namespace ProPresenter.Controller.Automation;

using System.Text.Json.Serialization;
using ProPresenter.Controller.Automation;
using Pro.CoreApplication.Automation;

/// <summary>
/// The `property:` target puts each JsonIgnore on the generated property, not on the constructor
/// parameter. Strings and nullable numbers or flags use WhenWritingNull, so only null is dropped:
/// Rotation = 0 or FlipHorizontal = false is still written. OptionalField values use
/// WhenWritingDefault, so a field left at its `default` parameter value is omitted. Next has no
/// ignore rule and is typed object, so the serializer writes it by its runtime type and writes null
/// when it is null.
/// </summary>
public sealed record BinItemSettingsModel(
        string Id,
        string Name,
        object Next,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string MediaType = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Path = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string Availability = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string AudioType = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string Layer = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<TransitionDescriptionModel> Transition = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Scaling = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Alignment = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? FlipHorizontal = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? FlipVertical = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? Rotation = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Alpha = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? InvertAlpha = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? Duration = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? InPoint = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? OutPoint = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? FadeIn = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? FadeOut = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Playback = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? LoopCount = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? LoopTime = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Retrigger = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> EndBehavior = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? SoftLoop = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? SoftLoopDuration = default
    );
