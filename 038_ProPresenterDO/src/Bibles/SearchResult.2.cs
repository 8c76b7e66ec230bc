/*
 * Holds one search hit: the matched verse with its content, the passage text, and the ranges where
 * keywords occur.
 */
using System;
using Pro.Text;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.Bibles;

public class SearchResult
{
    public VerseContent Verse { get; }

    public string PassageText { get; }

    public Range[] KeywordRanges { get; }

    public SearchResult(VerseContent content, Range[] keywordRange, string passageText)
    {
        Verse = content;
        // A null keyword range array becomes an empty one.
        KeywordRanges = keywordRange ?? Array.Empty<Range>();
        PassageText = passageText;
    }
}
