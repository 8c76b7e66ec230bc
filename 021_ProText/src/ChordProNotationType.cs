/*
 * Lists the four notations for chord symbols: chord names, numbers, numerals or do-re-mi
 * syllables. Each value carries the localization key of its inspector label.
 */
using Pro.Localization;

namespace Pro.Text;

public enum ChordProNotationType
{
    [LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_CHORDS_label")]
    Chords,
    [LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMBERS_label")]
    Numbers,
    [LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMERALS_label")]
    Numerals,
    [LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_DO_RE_MI_label")]
    DoReMi
}
