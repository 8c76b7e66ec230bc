/*
 * Holds optional Bible display settings, each of which defaults to null when not given.
 */
namespace ProPresenter.Automation
{

    public sealed record BiblePresentationOptionsArgs(
        bool? BreakOnVerse = default,
        string? Reference = null,
        bool? ShowTranslation = default,
        bool? PreserveFontColor = default,
        bool? VerseNumbers = default);

}
