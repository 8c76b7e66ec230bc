namespace ProPresenter.Controller.Automation;

using System.Text.Json.Serialization;
using Pro.CoreApplication.Automation;

/// <summary>
/// Arguments for updating a screen in the screen position layout.
/// </summary>
/// <remarks>
/// <para>
/// This class supports partial updates using <see cref="OptionalField{T}"/>.
/// </para>
/// <para>
/// Common use cases:
/// <list type="bullet">
/// <item>Update output routing: specify <see cref="Output"/> to change which output the screen is routed to</item>
/// <item>Update colors: use <see cref="Color"/></item>
/// <item>Update geometry: use <see cref="Width"/>, <see cref="Height"/>, and <see cref="Rotation"/></item>
/// <item>Update effects: use <see cref="CornerPinning"/> and <see cref="AlphaKey"/></item>
/// </list>
/// </para>
/// </remarks>
public sealed record ScreenPositionUpdateArgs
{
    /// <summary>
    /// Gets the unique identifier of the screen to update.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public required string? Id { get; init; }

    /// <summary>
    /// Gets the position in the screen layout.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public required int? Position { get; init; }

    /// <summary>
    /// Gets the output routing for this screen.
    /// Specify to change which output this screen's display appears on.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public OptionalField<NativeOutputRequest> Output { get; init; }

    /// <summary>
    /// Gets the output mode.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public OptionalField<NativeOutputModeRequest> Mode { get; init; }

    /// <summary>
    /// Gets the name of the output to route this screen to.
    /// Use with <see cref="Mode"/>.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public OptionalField<string> OutputName { get; init; }

    /// <summary>
    /// Gets the target for the output.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public OptionalField<NativeOutputTargetRequest> Target { get; init; }

    /// <summary>
    /// Gets the HDR format to apply to this screen.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public OptionalField<string?> HdrFormat { get; init; }

    /// <summary>
    /// Gets the HDR brightness value.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public OptionalField<double?> HdrBrightness { get; init; }

    /// <summary>
    /// Gets the video delay.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public OptionalField<int?> VideoDelay { get; init; }

    /// <summary>
    /// Gets the rotation in degrees.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public OptionalField<double?> Rotation { get; init; }

    /// <summary>
    /// Gets whether the screen aspect ratio is locked.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public OptionalField<bool?> AspectRatioLocked { get; init; }

    /// <summary>
    /// Gets the screen width in pixels.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public OptionalField<int?> Width { get; init; }

    /// <summary>
    /// Gets the screen height in pixels.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public OptionalField<int?> Height { get; init; }

    /// <summary>
    /// Gets the color settings update for this screen.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public OptionalField<NativeScreenColorUpdate> Color { get; init; }

    /// <summary>
    /// Gets the corner pinning configuration update for this screen.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public OptionalField<NativeCornerPinningUpdate> CornerPinning { get; init; }

    /// <summary>
    /// Gets the alpha key configuration update for this screen.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public OptionalField<NativeAlphaKeyUpdate> AlphaKey { get; init; }

    /// <summary>
    /// Gets a value indicating whether this update contains any changes.
    /// </summary>
    [JsonIgnore]
    public bool HasChanges =>
        Output.IsSpecified ||
        Mode.IsSpecified ||
        OutputName.IsSpecified ||
        Target.IsSpecified ||
        HdrFormat.IsSpecified ||
        HdrBrightness.IsSpecified ||
        VideoDelay.IsSpecified ||
        Rotation.IsSpecified ||
        AspectRatioLocked.IsSpecified ||
        Width.IsSpecified ||
        Height.IsSpecified ||
        Color.IsSpecified ||
        CornerPinning.IsSpecified ||
        AlphaKey.IsSpecified;
}
