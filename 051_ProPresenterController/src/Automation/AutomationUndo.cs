/*
 * Serializable undo payloads: a preview string, the outcome of an undo, and the details of a
 * failed replay.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.Controller.Automation;

public sealed record UndoPreview(string Undo);

/// <summary>
/// Null members are left out when serialized, so a result with neither value set writes no
/// properties.
/// </summary>
public sealed record UndoChangeResult(
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        string? Undone = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        UndoPreview? Preview = null);

public sealed record UndoReplayErrorDetails(int CompletedSteps, bool EntryDiscarded);
