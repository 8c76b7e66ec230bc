using System.Collections.Generic;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.Media;

namespace ProPresenter.Automation
{
    [AutomationType]
    public sealed partial record BibleInstallArgs(string Translation);

    [AutomationType]
    public sealed partial record BibleInstallResponse(string Translation, bool Installed);

    [AutomationType]
    public sealed partial record BibleTranslationsArgs();

    [AutomationType(typeof(AutomationNames), "bibleTranslationsResult")]
    public sealed partial record BibleTranslationsResult(InstalledBibleDescription[] Translations);
    [AutomationType]
    public sealed partial record BibleAvailableArgs(int? InstalledSince, string[]? Translations, string[]? InstalledLanguages, string[]? RemoteLanguages);

    [AutomationType(typeof(AutomationNames), "bibleAvailableResult")]
    public sealed partial record BibleAvailableResult(AvailableBibleDescription[] Translations);

    [AutomationType]
    public sealed partial record BibleLookupArgs(string Reference, string[]? Translations);

    /// <summary>
    /// The result of a retrieval.
    /// </summary>
    /// <param name="Reference">The reference retrieved.</param>
    /// <param name="Verses">A dictionary of Bible ids to verse text for each requested translation.</param>
    /// <returns>A Bible lookup result description.</returns>
    [AutomationType(typeof(AutomationNames), "bibleLookupResult")]
    public sealed partial record BibleLookupResult(string Reference, Dictionary<string, VerseContent[]> Verses);

    [AutomationType]
    public sealed partial record BibleSearchArgs(string[]? Translations, string Search, SearchTypes Types, bool IncludeApocrypha);

    /// <summary>
    /// The result of a search.
    /// </summary>
    /// <param name="TotalResults">Number of results found.</param>
    /// <param name="Results">Search results.</param>
    /// <returns>A Bible search result description.</returns>
    [AutomationType(typeof(AutomationNames), "bibleSearchResult")]
    public sealed partial record BibleSearchResult(int TotalResults, BibleSearchResultDescription[] Results);

    /// <summary>
    /// Options for creating a Bible presentation.
    /// </summary>
    /// <param name="BreakOnVerse">Whether each verse starts a new slide.</param>
    /// <param name="Reference">How the reference is shown.</param>
    /// <param name="ShowTranslation">Whether the translation is shown.</param>
    /// <param name="PreserveFontColor">Whether the template's font color is kept.</param>
    /// <param name="VerseNumbers">Whether verse numbers are shown.</param>
    public sealed record BiblePresentationOptionsArgs(
        bool? BreakOnVerse = null,
        string? Reference = null,
        bool? ShowTranslation = null,
        bool? PreserveFontColor = null,
        bool? VerseNumbers = null);

    /// <summary>
    /// A preview of a Bible presentation.
    /// </summary>
    /// <param name="Preview">Description of the previewed presentation.</param>
    public sealed record BiblePresentationPreview(BiblePresentationDescription Preview);
}
