/*
 * Attribute that holds one string, set when built and read through Value.
 */
using System;

namespace ProPresenter.DO.Chords
{
    public class NoteRawValueAttribute : Attribute
    {
        public string Value { get; }

        public NoteRawValueAttribute(string val)
        {
            Value = val;
        }
    }
}
