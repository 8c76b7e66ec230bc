/*
 * Record types for the JSON arguments and results used to install a Bible and to list the
 * installed translations, serialized with System.Text.Json.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.Automation;

/// <summary>
/// Deserialization throws if the JSON has no Id.
/// </summary>
internal sealed record BibleInstallArgs([property: JsonRequired] string Id);

internal sealed record BibleInstallResult(AvailableBibleDescription Bible, string Status);

/// <summary>
/// Members left null are dropped when writing, so the JSON holds only the fields that were set.
/// </summary>
internal sealed record BibleInstallResponse(
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AvailableBibleDescription? Bible = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Status = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] BibleInstallResult? Preview = null);

internal sealed record BibleTranslationsArgs;

internal sealed record BibleTranslationsResult(
    InstalledBibleDescription[] Installed,
    bool Loading,
    BiblePanelDescription Panel);
