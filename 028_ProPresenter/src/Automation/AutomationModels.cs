/*
 * Immutable records for Bible panel settings and for the arguments and results of an
 * available-Bible listing. A panel description nests one library reference and one options record,
 * and a listing result holds an array of entries with a total count and a truncation flag.
 */
using System;
using System.Text.Json.Serialization;

namespace ProPresenter.Automation
{
    internal sealed record BiblePanelDescription(
        string[] Translations,
        string QuickSearchTranslation,
        string Template,
        BibleLibraryReference Library,
        BibleOptionsDescription Options);

    internal sealed record BibleLibraryReference(Guid Id, string Name);

    internal sealed record BibleOptionsDescription(
        bool BreakOnVerse,
        bool VerseNumbers,
        bool ShowTranslation,
        bool PreserveFontColor,
        string Reference);

    internal sealed record BibleAvailableArgs(string Query, string Language, int? Limit);

    internal sealed record BibleAvailableResult(AvailableBibleDescription[] Bibles, int Total, bool Truncated);

    /// <summary>
    /// Activated, Licenses and Error carry a JsonIgnore attribute, so System.Text.Json omits each
    /// of them from the output when it is null.
    /// </summary>
    internal sealed record AvailableBibleDescription(
        string Id,
        string Name,
        string Abbreviation,
        string Language,
        string Kind,
        bool Installed,
        string Status,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Activated,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? Licenses,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string Error);
}
