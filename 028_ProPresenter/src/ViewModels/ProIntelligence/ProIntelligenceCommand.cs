using System.Text.Json.Serialization;
using ProPresenter.Controller.ProIntelligence;
namespace ProPresenter.ViewModels.ProIntelligence;
/// <summary>
/// Every optional field is left out of the JSON when null. For example, ("cancel", ProposalId: "p")
/// writes only Command and ProposalId. A null flag is therefore absent, not sent as false.
/// </summary>
public sealed record ProIntelligenceCommand(
    // "start" | "confirm" | "cancel"
    string Command,

    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    string? Prompt = null,

    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    ProIntelligenceAttachmentPayload[]? Attachments = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    string? ProposalId = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    string? ChangeSetId = null,

    // App-side command id.
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    string? Id = null,

    // Automatic Approval flags carried on the "start" command (a start is
    // per-request, picking up a setting changed since the connector came up).
    // Unset/false means ask. LiveControls gates non-permanent side-effect tools
    // (live visibility); PermanentChanges gates library edit/create/move.
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    bool? LiveControls = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    bool? PermanentChanges = null,

    // Env selection; omitted from the payload when unset.
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    ProIntelligenceSettings? Settings = null);
