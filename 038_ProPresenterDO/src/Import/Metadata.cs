/*
 * Extracts song metadata from free text by searching for labelled lines such as "Title:" or
 * "Author:". IsMetadata reports whether any of the eight patterns occurs anywhere in the text, and
 * TryParse uses it as a gate. TryParse then takes the first match of each pattern and copies its
 * trimmed capture into the matching property through SetFromMatch and GetFirstGroup. Labels that
 * are absent leave their property null.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace ProPresenter.DO.Import;

public partial class Metadata
{
    [GeneratedRegex("Title:(.*)", RegexOptions.Multiline)]
    private static partial Regex TitleRegex();

    [GeneratedRegex("Author:(.*)", RegexOptions.Multiline)]
    private static partial Regex AuthorRegex();

    [GeneratedRegex(@"Copyright:.*(\d{4})|©.*(\d{4})", RegexOptions.Multiline)]
    private static partial Regex CopyrightRegex();

    /// <summary>
    /// Either alternative may match, so the value sits in group 1 or group 2; GetFirstGroup picks
    /// whichever one succeeded.
    /// </summary>
    [GeneratedRegex(@"RALVAVIA:(.*)|RALVAVIA License #(.*)", RegexOptions.Multiline)]
    private static partial Regex RALVAVIANumRegex();

    [GeneratedRegex(@"Song ID:(.*)|RALVAVIA Song #(.*)", RegexOptions.Multiline)]
    private static partial Regex SongIDRegex();

    [GeneratedRegex("Hymnal:(.*)", RegexOptions.Multiline)]
    private static partial Regex HymnalRegex();

    [GeneratedRegex("Notes:(.*)", RegexOptions.Multiline)]
    private static partial Regex NotesRegex();

    [GeneratedRegex("PlayOrder:(.*)", RegexOptions.Multiline)]
    private static partial Regex PlayOrderRegex();

    public string? Title { get; private set; }
    public string? Author { get; private set; }
    public string? Copyright { get; private set; }
    public string? RALVAVIA { get; private set; }
    public string? SongID { get; private set; }
    public string? Notes { get; private set; }
    public string? Hymnal { get; private set; }
    public string[]? PlayOrder { get; private set; }

    public static bool IsMetadata(string text)
    {
        return TitleRegex().IsMatch(text)
            || AuthorRegex().IsMatch(text)
            || CopyrightRegex().IsMatch(text)
            || RALVAVIANumRegex().IsMatch(text)
            || SongIDRegex().IsMatch(text)
            || HymnalRegex().IsMatch(text)
            || NotesRegex().IsMatch(text)
            || PlayOrderRegex().IsMatch(text);
    }

    public static bool TryParse(string text, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out Metadata? metadata)
    {
        metadata = null;

        // Returning before any parsing keeps metadata null whenever the text carries none of the
        // labels.
        if (!IsMetadata(text))
        {
            return false;
        }

        var titleMatch = TitleRegex().Match(text);
        var authorMatch = AuthorRegex().Match(text);
        var copyrightMatch = CopyrightRegex().Match(text);
        var ralvaViaNumMatch = RALVAVIANumRegex().Match(text);
        var songIDMatch = SongIDRegex().Match(text);
        var hymnalMatch = HymnalRegex().Match(text);
        var notesMatch = NotesRegex().Match(text);
        var playOrderMatch = PlayOrderRegex().Match(text);

        var mt = new Metadata();
        SetFromMatch(titleMatch, s => mt.Title = s);
        SetFromMatch(authorMatch, s => mt.Author = s);
        SetFromMatch(copyrightMatch, s => mt.Copyright = s);
        SetFromMatch(ralvaViaNumMatch, s => mt.RALVAVIA = s);
        SetFromMatch(songIDMatch, s => mt.SongID = s);
        SetFromMatch(hymnalMatch, s => mt.Hymnal = s);
        SetFromMatch(notesMatch, s => mt.Notes = s);
        // The line is split on commas without trimming each piece, so "PlayOrder: V1, C" gives
        // ["V1", " C"].
        SetFromMatch(playOrderMatch, s => mt.PlayOrder = s?.Split(',') ?? Array.Empty<String>());

        metadata = mt;

        return true;
    }

    internal static bool SetFromMatch(Match match, Action<string> setField)
    {
        if (match.Success)
        {
            setField(GetFirstGroup(match.Groups));
            return true;
        }

        return false;
    }

    internal static string GetFirstGroup(GroupCollection groupCollection)
    {
        // Group 0 is the whole match, so it is skipped. The first successful capture group is
        // trimmed, which also drops a trailing carriage return, and an empty string is returned
        // when no group took part.
        return (groupCollection.Cast<Group>()
            .Skip(1)
            .FirstOrDefault(g => g.Success)?
            .Value ?? string.Empty).Trim();
    }
}
