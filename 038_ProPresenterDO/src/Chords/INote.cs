/*
 * Musical spelling enums for chords: Note lists every natural with its flat and sharp, each
 * carrying a display string with ♭ or ♯ and an ASCII raw value with b or #, and Scale names major
 * and minor through localized strings.
 */
using System.ComponentModel;
using Pro.Localization;

namespace ProPresenter.DO.Chords
{
    /// <summary>
    /// Enharmonic spellings are distinct members with their own ordinals, for example Cis is 2 and
    /// Des is 3, so ordinals do not count semitones.
    /// </summary>
    public enum Note
    {
        [Description("C♭"),NoteRawValue("Cb")]   Ces,
        [Description("C"),NoteRawValue("C")]     C,
        [Description("C♯"),NoteRawValue("C#")]   Cis,
        [Description("D♭"),NoteRawValue("Db")]   Des,
        [Description("D"),NoteRawValue("D")]     D,
        [Description("D♯"),NoteRawValue("D#")]   Dis,
        [Description("E♭"),NoteRawValue("Eb")]   Ees,
        [Description("E"),NoteRawValue("E")]     E,
        [Description("E♯"),NoteRawValue("E#")]   Eis,
        [Description("F♭"),NoteRawValue("Fb")]   Fes,
        [Description("F"),NoteRawValue("F")]     F,
        [Description("F♯"),NoteRawValue("F#")]   Fis,
        [Description("G♭"),NoteRawValue("Gb")]   Ges,
        [Description("G"),NoteRawValue("G")]     G,
        [Description("G♯"),NoteRawValue("G#")]   Gis,
        [Description("A♭"),NoteRawValue("Ab")]   Aes,
        [Description("A"),NoteRawValue("A")]     A,
        [Description("A♯"),NoteRawValue("A#")]   Ais,
        [Description("B♭"),NoteRawValue("Bb")]   Bes,
        [Description("B"),NoteRawValue("B")]     B,
        [Description("B♯"),NoteRawValue("B#")]   Bis
    }

    public enum Scale
    {
        [LocalizedString("GLOBAL_MUSIC_KEY_MAJOR")] Major,
        [LocalizedString("GLOBAL_MUSIC_KEY_MINOR")] Minor,
    }
}
