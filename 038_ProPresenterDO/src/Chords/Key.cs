/*
 * Represents a musical key as a note plus a major or minor scale. It prints either the note's enum
 * description or its raw attribute value, followed by "m" for minor, and parses the raw form back.
 * Parsing tries the notes longest raw value first and reads the scale from a trailing "m".
 */
using System;
using System.Linq;
using Pro.Common.Utility;

namespace ProPresenter.DO.Chords;
public sealed record Key
{
    private readonly Note _note;

    private readonly Scale _scale;

    private const string MinorChordString = "m";

    public static readonly Key Default = new Key(Note.C, Scale.Major);

    /// <summary>
    /// Ordering by descending raw length means a raw value that begins with a shorter one is tried
    /// before that shorter one, so the longer prefix wins.
    /// </summary>
    private static readonly Note[] NoteParseOrder = [..Enum.GetValues<Note>().OrderByDescending(note => GetRawValue(note).Length)];

    public Note Note
    {
        get
        {
            return _note;
        }
    }

    public Scale Scale
    {
        get
        {
            return _scale;
        }
    }

    public Key(Note note, Scale scale)
    {
        _note = note;
        _scale = scale;
    }

    private string GetScaleString()
    {
        if (Scale != Scale.Minor)
        {
            return string.Empty;
        }

        return "m";
    }

    public override string ToString()
    {
        return Note.GetEnumDescription() + GetScaleString();
    }

    public string ToRawString()
    {
        return GetRawValue(Note) + GetScaleString();
    }

    public static bool TryParse(string key, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out Key? parsedKey)
    {
        foreach (var chordCharacter in NoteParseOrder)
        {
            if (key.StartsWith(GetRawValue(chordCharacter)))
            {
                // The scale test looks at the end of the whole input, separately from the matched
                // note prefix, so any string ending in "m" parses as minor.
                parsedKey = new Key(chordCharacter, key.EndsWith(MinorChordString)
                    ? Scale.Minor
                    : Scale.Major);
                return true;
            }
        }

        parsedKey = null;
        return false;
    }

    private static string GetRawValue(Note note)
    {
        // A note without the attribute yields an empty raw value.
        return note.GetAttribute<Note, NoteRawValueAttribute>()?.Value ?? string.Empty;
    }
}
