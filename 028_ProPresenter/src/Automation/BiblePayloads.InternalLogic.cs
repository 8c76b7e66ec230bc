using System.Text.Json.Serialization;

namespace ProPresenter.Automation
{
    /// <summary>
    /// The parameters of a bible lookup.
    /// </summary>
    /// <param name="Reference">
    /// The bible reference to look up, e.g. "John 3:16" or "Gen 1:1-5".
    /// </param>
    /// <param name="Translation">
    /// The name or abbreviation of the translation to use.
    /// </param>
    internal sealed record BibleLookupArgs(
        [property: JsonRequired] string Reference,
        string Translation
    );

    /// <summary>
    /// The result of a bible lookup.
    /// </summary>
    /// <param name="Reference">
    /// Describes the reference that was parsed.
    /// </param>
    /// <param name="Translation">
    /// The translation used for the retrieved verses.
    /// </param>
    /// <param name="Verses">
    /// The retrieved verses.
    /// </param>
    /// <param name="Truncated">
    /// True if the reference spanned more verses than were returned.
    /// </param>
    internal sealed record BibleLookupResult(
        BibleReferenceDescription Reference,
        InstalledBibleDescription Translation,
        BibleVerseDescription[] Verses,
        bool Truncated
    );

    /// <summary>
    /// Describes a parsed bible reference.
    /// </summary>
    /// <param name="Text">
    /// The reference text, e.g. "John 3:16".
    /// </param>
    /// <param name="WithTranslation">
    /// The reference together with the translation.
    /// </param>
    /// <param name="Book">
    /// The book name, e.g. "John".
    /// </param>
    /// <param name="ChapterStart">
    /// The first chapter of the reference.
    /// </param>
    /// <param name="VerseStart">
    /// The first verse of the reference.
    /// </param>
    /// <param name="ChapterEnd">
    /// The last chapter of the reference.
    /// </param>
    /// <param name="VerseEnd">
    /// The last verse of the reference.
    /// </param>
    internal sealed record BibleReferenceDescription(
        string Text,
        string WithTranslation,
        string Book,
        int ChapterStart,
        int VerseStart,
        int ChapterEnd,
        int VerseEnd
    );

    /// <summary>
    /// Describes an installed bible translation.
    /// </summary>
    /// <param name="Name">
    /// The name of the translation.
    /// </param>
    /// <param name="Abbreviation">
    /// The abbreviation of the translation.
    /// </param>
    /// <param name="Copyright">
    /// The copyright notice of the translation.
    /// </param>
    /// <param name="Ready">
    /// True if the translation is ready for use.
    /// </param>
    internal sealed record InstalledBibleDescription(
        string Name,
        string Abbreviation,
        string Copyright,
        bool Ready
    );

    /// <summary>
    /// Describes a single verse of a bible translation.
    /// </summary>
    /// <param name="Reference">
    /// The reference of the verse, e.g. "John 3:16".
    /// </param>
    /// <param name="Book">
    /// The name of the book the verse is in, e.g. "John".
    /// </param>
    /// <param name="Chapter">
    /// The chapter number of the verse.
    /// </param>
    /// <param name="Verse">
    /// The verse number within the chapter.
    /// </param>
    /// <param name="Text">
    /// The text of the verse.
    /// </param>
    internal sealed record BibleVerseDescription(
        string Reference,
        string Book,
        int Chapter,
        int Verse,
        string Text
    );

    /// <summary>
    /// The parameters of a bible search.
    /// </summary>
    /// <param name="Query">
    /// The text to search for.
    /// </param>
    /// <param name="Translation">
    /// The name or abbreviation of the translation to search.
    /// </param>
    /// <param name="Limit">
    /// The maximum number of results, or null.
    /// </param>
    internal sealed record BibleSearchArgs(
        [property: JsonRequired] string Query,
        string Translation,
        int? Limit
    );

    /// <summary>
    /// The result of a bible search.
    /// </summary>
    /// <param name="Translation">
    /// The translation that was searched.
    /// </param>
    /// <param name="Results">
    /// The matching verses.
    /// </param>
    /// <param name="Truncated">
    /// True if there were more matches than were returned.
    /// </param>
    internal sealed record BibleSearchResult(
        InstalledBibleDescription Translation,
        BibleVerseDescription[] Results,
        bool Truncated
    );
}
