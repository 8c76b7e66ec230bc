/*
 * Defines the factory-default labels. There are 25 group labels, each pairing a localized section
 * title with a DefaultColors color and a keyboard shortcut, and four slide action labels with a
 * transparent color. A fixed table maps known group ids to shortcuts. GroupHotkey consults that
 * table first and falls back to matching a label's text against the default group list. Group and
 * Slide rebuild their arrays and re-read localized strings on every access.
 */
using Pro.DO.Label;
using Pro.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.DO.Label
{
    public static class DefaultLabels
    {
        /// <summary>
        /// The 25 keys listed here match, position by position, the hotkeys given in Group below,
        /// including the five Key.None entries. Editing a shortcut in Group alone leaves this table
        /// unchanged, and any id found here wins over the name lookup in GroupHotkey.
        /// </summary>
        private static readonly Dictionary<Guid, Key> GroupHotkeysById = new Dictionary<Guid, Key>()
        {
            [new Guid("867B34D8-4DDF-4D65-A4D1-6932FA9F3322")] = Key.A,
            [new Guid("A64F5355-9094-4797-B4BE-DA8C005D8DCC")] = Key.A,
            [new Guid("CA83B9AE-3B3E-468A-AD93-A429C823E297")] = Key.S,
            [new Guid("822EC2E3-23F7-4B4E-BD4C-BD986C278798")] = Key.D,
            [new Guid("A1082E60-4E31-4C1D-BB55-8DBE52C68376")] = Key.F,
            [new Guid("E1292B35-F545-401E-AC08-295C2D566712")] = Key.G,
            [new Guid("051BC7DF-7EBE-4A62-9425-5C22515DEBDA")] = Key.H,
            [new Guid("79202FEF-9DEC-48C6-9255-3A70519BF813")] = Key.C,
            [new Guid("5438FAB6-7FC4-49B5-8DFC-3EEFB61EBD68")] = Key.C,
            [new Guid("AAE2B2A1-7460-41BD-A8CC-AD50F4331E83")] = Key.X,
            [new Guid("1CD1BD2C-E86B-4703-BB52-FD625EA9EEE3")] = Key.Z,
            [new Guid("CFEF95A3-03F6-4E8D-889D-EF0379A711C2")] = Key.None,
            [new Guid("1422DB99-D607-4F98-8F4F-F1D26173480A")] = Key.B,
            [new Guid("FB745D7E-39EF-4A26-A218-E6C13A6E98AD")] = Key.B,
            [new Guid("4D3778BA-2CB0-426F-81A1-97F54ECA48E6")] = Key.N,
            [new Guid("86BD34B6-AEC1-4F16-9B08-ADD4FC765107")] = Key.M,
            [new Guid("7F41E276-B3BE-456D-9411-956513B860D0")] = Key.P,
            [new Guid("4A1476FB-A9BA-4820-9A24-977DCC473CB3")] = Key.T,
            [new Guid("3E9D23C4-0B06-4185-8376-6CAAC4958E5F")] = Key.I,
            [new Guid("3A0B7FEA-37C1-47CE-85B6-3D74E11A6904")] = Key.E,
            [new Guid("CB3E166F-9B3F-4E75-8AA5-122B3C06F955")] = Key.O,
            [new Guid("516EE599-E100-47B0-8F48-6E292BEE6564")] = Key.None,
            [new Guid("6355B793-63BC-4177-8C22-E409D3E03953")] = Key.None,
            [new Guid("7A430279-B3DD-44C3-B388-59516A06DDC6")] = Key.None,
            [new Guid("91D7317A-C082-498F-AF74-F1F092091B6E")] = Key.None
        };

        /// <summary>
        /// Built anew on each read, so every access runs 25 LocalizedStrings.Get lookups and yields
        /// new GroupLabel objects in the current language. Plain and numbered variants share a
        /// color and a shortcut: Verse and Verse 1 both use Verse1 and A. Interlude, Vamp and
        /// Turnaround share one color and have no shortcut.
        /// </summary>
        public static IEnumerable<GroupLabel> Group => new GroupLabel[25]
    {
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_title"), DefaultColors.Verse1, Key.A),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title"), DefaultColors.Verse1, Key.A),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_2_title"), DefaultColors.Verse2, Key.S),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_3_title"), DefaultColors.Verse3, Key.D),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_4_title"), DefaultColors.Verse4, Key.F),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_5_title"), DefaultColors.Verse5, Key.G),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_6_title"), DefaultColors.Verse6, Key.H),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_title"), DefaultColors.Chorus1, Key.C),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_1_title"), DefaultColors.Chorus1, Key.C),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_2_title"), DefaultColors.Chorus2, Key.X),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title"), DefaultColors.Chorus3, Key.Z),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_4_title"), DefaultColors.Chorus4, Key.None),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_title"), DefaultColors.Bridge1, Key.B),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_1_title"), DefaultColors.Bridge1, Key.B),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_2_title"), DefaultColors.Bridge2, Key.N),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_3_title"), DefaultColors.Bridge3, Key.M),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title"), DefaultColors.PreChorus, Key.P),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_TAG_title"), DefaultColors.Tag, Key.T),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_INTRO_title"), DefaultColors.Intro, Key.I),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_ENDING_title"), DefaultColors.Ending, Key.E),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_OUTRO_title"), DefaultColors.Outro, Key.O),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_INTERLUDE_title"), DefaultColors.Interlude, Key.None),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_VAMP_title"), DefaultColors.Interlude, Key.None),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_TURNAROUND_title"), DefaultColors.Interlude, Key.None),
      new GroupLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_GROUP_BLANK_title"), DefaultColors.Blank, Key.None)
    };

        /// <summary>
        /// Only text and a transparent color are given. The array is rebuilt and re-localized on
        /// each read, like Group.
        /// </summary>
        public static IEnumerable<ActionLabel> Slide => new ActionLabel[4]
    {
      new ActionLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_LABEL_BLANK_SLIDE_title"), Colors.Transparent),
      new ActionLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_LABEL_INSTRUMENTAL_title"), Colors.Transparent),
      new ActionLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_LABEL_REPEAT_title"), Colors.Transparent),
      new ActionLabel(LocalizedStrings.Get("LABEL_PREFERENCES_DEFAULT_LABEL_SPOKEN_WORD_title"), Colors.Transparent)
    };

        /// <summary>
        /// An id present in GroupHotkeysById returns its entry, even when that entry is Key.None.
        /// Otherwise the first default group whose Text equals name supplies its Hotkey.Key. String
        /// == is ordinal and case-sensitive, so the name must match the current localized title
        /// exactly. Key.None results when nothing matches. Example: an unknown id with the
        /// localized Chorus 2 title yields X. The fallback builds the full Group list on every
        /// call.
        /// </summary>
        public static Key GroupHotkey(Guid id, string name) => GroupHotkeysById.TryGetValue(id, out Key value) ? value : Group.FirstOrDefault(g => g.Text == name)?.Hotkey.Key ?? Key.None;
    }
}
