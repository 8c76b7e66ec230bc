namespace ProPresenter.Controller.Automation;

using System.Text.Json.Serialization;
using Pro.CoreApplication.Automation;
using Pro.Common.Components;

/// <summary>
/// Lightweight identifier/name pair used by automation responses.
/// </summary>
public sealed record AutomationReference(string Id, string Name)
{
    /// <summary>Creates a reference from a GUID and display name.</summary>
    public static AutomationReference Of(Guid id, string name) => new(id.ToString(), name);

    /// <summary>Creates a reference from an identifiable item.</summary>
    public static AutomationReference Of(IIdentifiable item) => Of(item.ID, item.Name);
}

/// <summary>
/// Reference to the linked item of a cue.
/// </summary>
/// <remarks>
/// A linked item is either a presentation (document action) or media (media action).
/// </remarks>
public sealed record AutomationLinkedItem(string Type,
                                          [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? PresentationId,
                                          string? Name,
                                          [property: JsonConverter(typeof(OptionalFieldConverterFactory)), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> MediaId = default);

/// <summary>
/// Lightweight cue reference used by automation responses.
///
/// The reference retains the cue's name, type, presentation and active
/// arrangement so consumers do not need a second request to display the cue.
/// </summary>
public sealed record AutomationCueReference(string Id,
                                             string Name,
                                             string Type,
                                             [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? PresentationId = null,
                                             [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? Arrangement = null,
                                             [property: JsonConverter(typeof(OptionalFieldConverterFactory)), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> PlaceholderName = default,
                                             [property: JsonConverter(typeof(OptionalFieldConverterFactory)), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<AutomationLinkedItem> Linked = default);
