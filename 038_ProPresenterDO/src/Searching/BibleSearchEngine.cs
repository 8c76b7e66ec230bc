/*
 * Builds and queries a full-text index over one bible's verses. Indexing walks every book, chapter
 * and verse, stores a pipe-separated key per verse, and fetches that verse's text through the same
 * key parser that later resolves search hits. A search returns the stored keys of matching verses;
 * each key is turned back into the verse, and the verse text is scanned for literal occurrences of
 * the query to build highlight ranges and a heading. Keys that fail to parse or no longer resolve
 * are logged and skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.Strings;
using Pro.Search;
using ProPresenter.DO.Bibles;
using static System.FormattableString;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.Searching;

public class BibleSearchEngine : SearchEngine
{
    /// <summary>
    /// Passed to the base engine as MaxResults, so at most 125 verses are returned per query.
    /// </summary>
    private const int MaxSearchResults = 125;
    private readonly BibleBase _bible;
    /// <summary>
    /// Indexes verse text as a single field with weight 1, matching any query word, including
    /// partial words.
    /// </summary>
    private static readonly SearchField[] IndexFields =
    [
        new(nameof(VerseContent), 1d, MatchType.AnyWordsPartialWord, AnalyzerType.Basic)
    ];

    public string Abbreviation => _bible.TrackingAbbreviation;
    protected override int IndexVersion => -1;

    /// <summary>
    /// The index lives at the bible's own SearchIndexPath, so each bible has a separate index.
    /// </summary>
    public BibleSearchEngine(BibleBase bible)
        : base(bible.SearchIndexPath, IndexFields)
    {
        MaxResults = MaxSearchResults;
        _bible = bible;
    }

    /// <summary>
    /// Uses a throwaway engine instance just to run indexing for the given bible.
    /// </summary>
    public static void IndexBible(BibleBase bible) => new BibleSearchEngine(bible).Index();

    /// <summary>
    /// The base search hands each hit's stored key to ParseResult; NonNull drops hits whose key
    /// could not be resolved.
    /// </summary>
    public IEnumerable<SearchResult> Search(string queryText) => base.Search(queryText, t => ParseResult(t, queryText)).Select(s => s.Item).NonNull();

    private SearchResult? ParseResult(string fieldID, string queryText)
    {
        if (ParseData(fieldID) is not { } data)
        {
            return null;
        }

        (Book book, Chapter chapter, Verse verse) = data;
        VerseContent content = _bible.GetVerseContent(book, chapter, verse);
        // Highlights only literal whole-query occurrences, case-insensitive, with inclusive end
        // indices: "god" in "And God said, God" gives ranges 4–6 and 14–16. A multi-word query
        // that matched only some words gets no ranges.
        var keyRanges = content.Content.Text.AllIndicesOf(queryText, StringComparison.OrdinalIgnoreCase).Select(i => new Range(i, i + queryText.Length - 1)).ToArray();
        string heading = Invariant($"{book.Name} {chapter.Number}:{verse.StartNumber}");
        return new SearchResult(content, keyRanges, heading);
    }

    /// <summary>
    /// Expects three integers separated by '|'; the book part is used as a position in Books. Any
    /// other shape, or a part that does not resolve, logs a warning and returns null.
    /// </summary>
    private (Book Book, Chapter Chapter, Verse Verse)? ParseData(string s)
    {
        string[] indexes = s.Split('|');
        if (indexes.Length != 3 ||
            !int.TryParse(indexes[0], out int bookIndex) ||
            !int.TryParse(indexes[1], out int chapterIndex) ||
            !int.TryParse(indexes[2], out int verseIndex))
        {
            Log.Warning("Unknown key in the bible index - {0} in bible - {1} [{2}]", s, _bible.Name, _bible.TrackingAbbreviation);
            return null;
        }

        Book? book = _bible.Books.ElementAtOrDefault(bookIndex);
        if (book == null)
        {
            Log.Warning("Bad key in the bible index - {0} book index out of range in bible - {1} [{2}]", s, _bible.Name, _bible.TrackingAbbreviation);
            return null;
        }

        Chapter? chapter = book.GetChapter(chapterIndex);
        if (chapter == null)
        {
            Log.Warning("Bad key in the bible index - {0} chapter index out of range in bible - {1} [{2}]", s, _bible.Name, _bible.TrackingAbbreviation);
            return null;
        }

        Verse? verse = chapter.GetVerse(verseIndex);
        if (verse == null)
        {
            Log.Warning("Bad key in the bible index - {0} verse index out of range in bible - {1} [{2}]", s, _bible.Name, _bible.TrackingAbbreviation);
            return null;
        }

        return (book, chapter, verse);
    }

    /// <summary>
    /// Text for a key that cannot be parsed or resolved is indexed as an empty string.
    /// </summary>
    private void Index() => base.IndexRange(GetVerseIndex(), (fieldID, _) => ParseData(fieldID) is { } data ? _bible.GetVerseContent(data.Book, data.Chapter, data.Verse).Content.Text : string.Empty, null, true);

    /// <summary>
    /// Yields keys lazily in book, chapter, verse order as
    /// "book.Index|chapter.Number|verse.StartNumber".
    /// </summary>
    private IEnumerable<string> GetVerseIndex()
    {
        foreach (var book in _bible.Books)
        {
            foreach (var chapter in book.Chapters)
            {
                foreach (Verse verse in chapter.Verses)
                {
                    yield return string.Join("|", book.Index, chapter.Number, verse.StartNumber);
                }
            }
        }
    }
}
