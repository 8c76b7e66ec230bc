using System.Text.Json;
using System.Text.Json.Serialization;
using Pro.CoreApplication.Automation;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Request DTO for a native (1:1) ProPresenter action.
/// </summary>
// <summary_ai>DTO for native action requests.</summary_ai>
public sealed record NativeActionSpec
{
    /// <summary>
    /// Every member is nullable, so a request sets only the fields its action uses; the grouping
    /// comments below show which fields belong to which kind of action.
    /// </summary>
    public string? Type { get; init; }
    public string? Layer { get; init; }
    public string? Target { get; init; }
    public string? Name { get; init; }
    /// <summary>
    /// Null means no delay was supplied, which stays distinct from an explicit zero.
    /// </summary>
    public double? Delay { get; init; }

    // Video action
    public string? Path { get; init; }
    public AutomationRawJson? Proto { get; init; }
    public bool? Clear { get; init; }

    // Voice action
    public string? Destination { get; init; }
    public bool? AlwaysRetrigger { get; init; }

    // Timer action
    public string? Operation { get; init; }
    public double? Seconds { get; init; }
    public OptionalField<AutomationRawJson> Countdown { get; init; }
    public OptionalField<AutomationRawJson> CountDownToTime { get; init; }
    public OptionalField<AutomationRawJson> Elapsed { get; init; }
    public bool? AllowsOverrun { get; init; }

    // Clearing action
    public string[]? Screens { get; init; }

    // Messages action
    public string? Command { get; init; }
    public AutomationRawJson? Values { get; init; }

    // Network action
    public string? Mode { get; init; }

    // Quality action
    public double? Level { get; init; }

    // Video input action
    public string[]? VideoInputs { get; init; }

    // Audio stop action
    public bool? ConfirmStop { get; init; }
}
