/*
 * Represents a key as a note plus a major or minor scale, renders it through either the note's
 * description or its raw attribute value, and parses it back from raw text by prefix matching.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common.Utility;

namespace ProPresenter.DO.Chords
{
    /// <summary>
    /// A musical key.
    /// </summary>
    public class Key
    {
        private const string MinorChordString = "m";

        public static readonly Key Default = new(Note.C, Scale.Major);
        /// <summary>
        /// Sorted by raw value length, longest first, so that when one raw value is a prefix of
        /// another, the longer one is tried first and wins.
        /// </summary>
        private static readonly Note[] NoteParseOrder = Enum.GetValues<Note>()
            .OrderByDescending(note => GetRawValue(note).Length)
            .ToArray();

        public Key(Note note, Scale scale)
        {
            Note = note;
            Scale = scale;
        }

        public Note Note { get; }

        public Scale Scale { get; }

        private string GetScaleString() =>
            Scale == Scale.Minor ? MinorChordString : string.Empty;

        public override string ToString() => Note.GetEnumDescription() + GetScaleString();

        public string ToRawString() => GetRawValue(Note) + GetScaleString();

        public static bool TryParse(
            string key,
            [NotNullWhen(true)] out Key? parsedKey
        )
        {
            // The first note whose raw value starts the string is taken, and nothing after that
            // prefix is checked except the ending.
            foreach (var note in NoteParseOrder)
            {
                if (!key.StartsWith(GetRawValue(note)))
                {
                    continue;
                }

                // Any string ending in the minor marker counts as minor, and every other ending
                // gives major.
                parsedKey = new Key(note, key.EndsWith(MinorChordString) ? Scale.Minor : Scale.Major);

                return true;
            }

            parsedKey = null;
            return false;
        }

        public Key Clone() => new(Note, Scale);

        /// <summary>
        /// A note without the attribute yields an empty raw value.
        /// </summary>
        private static string GetRawValue(Note note) =>
            note.GetAttribute<NoteRawValueAttribute>()?.Value ?? String.Empty;
    }
}
