/*
 * Holds one list level's look in two forms that are kept in step: the separate Prefix, Suffix,
 * IsBullet, BulletType and NumberingScheme values, and the NumberingFormat string built from them.
 * Changing a separate value rebuilds the format through UpdateNumberingFormat. Setting
 * NumberingFormat parses it back through UpdateBullet and then UpdatePrefixAndSuffix. The shared
 * _updateInProgress flag stops either direction from setting off the other. Setters record their
 * changes on the optional UndoStack, and follow-on changes are grouped between BeginCommit and
 * EndCommit.
 */
#region Using Directives

using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.Text.Reversibility;

using System.Collections.ObjectModel;
using System.Text.RegularExpressions;

#endregion

namespace Pro.Text
{
    public partial class LevelSettings : NotifyPropertyChangedBase, IEquatable<LevelSettings>, ICloneable<LevelSettings>
    {
        private FollowType _follow = FollowType.Tab;
        private bool _isBullet = true;
        private string _prefix = string.Empty;
        private string _suffix = string.Empty;
        private string _numberingFormat = string.Empty;
        private int _startNumber = 1;
        private const string BulletNonMatchingGroupFormat = "(?:{0})";
        private const string BulletMatchingGroupFormat = "({0})";
        private const string BulletPrefixFormat = @"^(.*){0}";
        private const string BulletSuffixFormat = @"{0}(.*)$";
        private const string BulletContentFormat = "^.*{0}.*$";
        /// <summary>
        /// These are built once from all BulletType descriptions. The prefix pattern captures the
        /// text before the last glyph, and the suffix pattern captures the text after the first
        /// glyph. The content pattern captures the last glyph itself, because its leading greedy .*
        /// backtracks to the last match.
        /// </summary>
        private static readonly Regex BulletPrefixRegex;
        private static readonly Regex BulletSuffixRegex;
        private static readonly Regex BulletContentRegex;
        private static readonly ReadOnlyDictionary<string, BulletType> BulletLookupMap;
        private NumberingScheme _numberingScheme;
        private BulletType _bulletType;
        private int _levelIndex;
        /// <summary>
        /// Set while an update method runs, so the other update methods return at once. Without it,
        /// a format built from Prefix would be parsed back into Prefix, and so on.
        /// </summary>
        private bool _updateInProgress;

        /// <summary>
        /// Captures the text before the placeholder. A { is consumed only as an escaped {{ pair, so
        /// matching stops at the first single {. For ({0}) the group is (, and for {{a{0}) it is
        /// {{a, which unescapes to {a.
        /// </summary>
        [GeneratedRegex(@"^((?(?=\{)\{{2}|.)*)")]
        private static partial Regex NumberingPrefixRegex();

        /// <summary>
        /// Captures the text after the placeholder. A } is consumed only as a }} pair, so the match
        /// starts at the leftmost point after which no single } remains. For ({0}) the attempts at
        /// positions 0 to 3 fail at the lone }, and position 4 gives ).
        /// </summary>
        [GeneratedRegex(@"((?(?=\})\}{2}|.)*)$")]
        private static partial Regex NumberingSuffixRegex();

        /// <summary>
        /// Given by LevelSettingsCollection; while it is null, the setters change values without
        /// recording them.
        /// </summary>
        public UndoStack? UndoStack { get; set; }

        public FollowType Follow
        {
            get => _follow;
            set => SetValue(nameof(Follow), ref _follow, value,
                (o, n) =>
                {
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ListFollow), this, nameof(Follow), o, n);
                });
        }

        public NumberingScheme NumberingScheme
        {
            get => _numberingScheme;
            // Choosing a scheme switches the level to numbered mode and rebuilds the format, and
            // both follow-on changes sit inside the same ListNumberingScheme commit. BulletType
            // does the same for bullet mode.
            set => SetValue(nameof(NumberingScheme), ref _numberingScheme, value,
                (o, n) =>
                {
                    UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ListNumberingScheme));

                    IsBullet = false;
                    UpdateNumberingFormat();

                    UndoStack?.Commit(this, nameof(NumberingScheme), o, n);
                    UndoStack?.EndCommit();
                });
        }

        public BulletType BulletType
        {
            get => _bulletType;
            set => SetValue(nameof(BulletType), ref _bulletType, value,
                (o, n) =>
                {
                    UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ListBullet));

                    IsBullet = true;
                    UpdateNumberingFormat();

                    UndoStack?.Commit(this, nameof(BulletType), o, n);
                    UndoStack?.EndCommit();
                });
        }

        public bool IsBullet
        {
            get => _isBullet;
            // The format holds either the glyph or the placeholder, so switching mode must rebuild
            // it.
            set => SetValue(nameof(IsBullet), ref _isBullet, value,
                (o, n) =>
                {
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ListBullet),
                        this,
                        nameof(IsBullet),
                        o,
                        n,
                        null,
                        null,
                        false);

                    UpdateNumberingFormat();
                });
        }

        public string Prefix
        {
            get => _prefix;
            // When this runs from UpdatePrefixAndSuffix, the guard turns the rebuild into a no-op,
            // so a parsed prefix doesn't rewrite the format it came from. Suffix works the same
            // way.
            set => SetValue(nameof(Prefix), ref _prefix, value,
                (o, n) =>
                {
                    UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ListPrefix));

                    UpdateNumberingFormat();

                    UndoStack?.Commit(this, nameof(Prefix), o, n);
                    UndoStack?.EndCommit();
                });
        }

        public string Suffix
        {
            get => _suffix;
            set => SetValue(nameof(Suffix), ref _suffix, value,
                (o, n) =>
                {
                    UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ListSuffix));

                    UpdateNumberingFormat();

                    UndoStack?.Commit(this, nameof(Suffix), o, n);
                    UndoStack?.EndCommit();
                });
        }

        // BackingField: _numberingFormat, SO NEVER UPDATE THE BACKING FIELD DIRECTLY!
        public string NumberingFormat
        {
            get => _numberingFormat;
            set => SetValue(nameof(NumberingFormat), ref _numberingFormat, value,
                (o, n) =>
                {
                    // A commit of its own opens only when a stack exists and isn't already
                    // recording. With no stack, null == false is false, so nothing is recorded.
                    var commitFromSetter = UndoStack?.IsRecording == false;

                    if (commitFromSetter)
                        UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ListNumberingFormat));

                    // Updates the bullet and mode first so that UpdatePrefixAndSuffix parses the
                    // format set by this call with the patterns of its own mode.
                    UpdateBullet();
                    // When the format came from UpdateNumberingFormat its guard is still set, so
                    // both parse calls return at once.
                    UpdatePrefixAndSuffix();

                    if (commitFromSetter)
                    {
                        UndoStack?.Commit(this, nameof(NumberingFormat), o, n);
                        UndoStack?.EndCommit();
                    }
                });
        }

        public int StartNumber
        {
            get => _startNumber;
            set => SetValue(nameof(StartNumber), ref _startNumber, value,
                (o, n) =>
                {
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ListStartNumber),
                        this,
                        nameof(StartNumber),
                        o,
                        n);
                });
        }

        // BackingField: _levelIndex, SO NEVER UPDATE THE BACKING FIELD DIRECTLY!
        internal int LevelIndex
        {
            get => _levelIndex;
            // Sets the field with no notification or undo record, then rebuilds the format so that
            // a numbered placeholder carries the index. For example, index 2 with prefix ( and
            // suffix ) gives ({2}).
            set
            {
                _levelIndex = value;
                UpdateNumberingFormat();
            }
        }

        static LevelSettings()
        {
            var bulletMap = System.Enum.GetValues<BulletType>()
                .ToArray()
                .ToDictionary(b => b.GetEnumDescription(), b => b);

            var bulletStrings = bulletMap.Keys.ToArray();
            var bulletGroupBody = string.Join("|", bulletStrings);

            var bulletNonMatchingGroup = string.Format(BulletNonMatchingGroupFormat, bulletGroupBody);
            var bulletMatchingGroup = string.Format(BulletMatchingGroupFormat, bulletGroupBody);

            BulletPrefixRegex = new Regex(string.Format(BulletPrefixFormat, bulletNonMatchingGroup),
                RegexOptions.Compiled);

            BulletSuffixRegex = new Regex(string.Format(BulletSuffixFormat, bulletNonMatchingGroup),
                RegexOptions.Compiled);

            BulletContentRegex = new Regex(string.Format(BulletContentFormat, bulletMatchingGroup),
                RegexOptions.Compiled);

            BulletLookupMap = new ReadOnlyDictionary<string, BulletType>(bulletMap);
        }

        /// <summary>
        /// Builds the first format from the defaults (bullet mode, empty prefix and suffix) before
        /// any undo stack is set.
        /// </summary>
        public LevelSettings()
        {
            UpdateNumberingFormat();
        }

        /// <summary>
        /// Copies through the setters so that their side effects run. NumberingScheme can switch
        /// the copy to numbered mode, so setting IsBullet afterwards restores the source's mode.
        /// Prefix and Suffix are recovered by parsing the copied NumberingFormat. UndoStack and
        /// LevelIndex aren't copied.
        /// </summary>
        public LevelSettings Clone()
        {
            return new LevelSettings
            {
                Follow = _follow,
                BulletType = _bulletType,
                NumberingScheme = _numberingScheme,
                IsBullet = _isBullet,
                NumberingFormat = _numberingFormat,
                StartNumber = _startNumber
            };
        }

        /// <summary>
        /// Formats with placeholder {0} and fills in the scheme's string for StartNumber + number.
        /// With prefix (, suffix ), StartNumber 1 and number 2, it gives the string for 3 inside
        /// brackets. A bullet format has no placeholder, so only escaped braces are turned back
        /// into single ones.
        /// </summary>
        public string GetFlatText(int number)
        {
            var format = GetNumberingFormat(0);
            var prefix = NumberingProvider.GetNumberString(StartNumber + number, NumberingScheme);

            return string.Format(format, prefix);
        }

        /// <summary>
        /// Doubled braces are literal text to string.Format, so a prefix of {a is stored as {{a.
        /// </summary>
        private string EscapeBraces(string value) => value.Replace("{", "{{").Replace("}", "}}");
        private string UnescapeBraces(string value) => value.Replace("{{", "{").Replace("}}", "}");

        private void UpdateNumberingFormat()
        {
            if (_updateInProgress)
                return;

            _updateInProgress = true;
            NumberingFormat = GetNumberingFormat(LevelIndex);
            _updateInProgress = false;
        }

        private string GetNumberingFormat(int index)
        {
            // {0} represents the item number in the list
            // {1} represents the item depth in levels, starting from 0 to 8

            // Result: {EscapedPrefix}{1}{EscapedSuffix} - where {1} is to be replaced later

            return IsBullet
                ? $"{EscapeBraces(Prefix)}{BulletType.GetEnumDescription()}{EscapeBraces(Suffix)}"
                : $"{EscapeBraces(Prefix)}{{{index}}}{EscapeBraces(Suffix)}";
        }

        /// <summary>
        /// Splits the format around the glyph or the placeholder, using the patterns of the mode
        /// that UpdateBullet just set. With the guard set, the Prefix and Suffix setters record
        /// their changes but don't rebuild the format.
        /// </summary>
        private void UpdatePrefixAndSuffix()
        {
            if (_updateInProgress)
                return;

            _updateInProgress = true;

            if (IsBullet)
            {
                Prefix = UnescapeBraces(BulletPrefixRegex.Match(NumberingFormat).Groups[1].Value);
                Suffix = UnescapeBraces(BulletSuffixRegex.Match(NumberingFormat).Groups[1].Value);
            }
            else
            {
                Prefix = UnescapeBraces(NumberingPrefixRegex().Match(NumberingFormat).Groups[1].Value);
                Suffix = UnescapeBraces(NumberingSuffixRegex().Match(NumberingFormat).Groups[1].Value);
            }

            _updateInProgress = false;
        }

        /// <summary>
        /// A known glyph wins, so a format holding both a glyph and a placeholder counts as a
        /// bullet format. The numbered test is true when the prefix pattern stops short of the end;
        /// for ({0}) it matches 1 of 5 characters. Setting BulletType here also sets IsBullet
        /// through its setter, but the guard stops a rebuild.
        /// </summary>
        private void UpdateBullet()
        {
            if (_updateInProgress)
                return;

            _updateInProgress = true;
            var match = BulletContentRegex.Match(NumberingFormat);

            // A placeholder (a single "{" past the numbering prefix) makes a numbered format, which
            // keeps the previous bullet; any other format is a bullet format, and one with no known
            // bullet glyph falls back to Dash.
            var numbered = NumberingPrefixRegex().Match(NumberingFormat).Length < NumberingFormat.Length;
            if (match.Success)
                BulletType = BulletLookupMap[match.Groups[1].Value];
            else if (!numbered)
                BulletType = BulletType.Dash;

            IsBullet = match.Success || !numbered;

            _updateInProgress = false;
        }

        /// <summary>
        /// Uses the same eight fields as Equals; LevelIndex and UndoStack count in neither.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCodeHelper.GenerateHashCode(_follow, _numberingScheme, _bulletType, _isBullet, _prefix, _suffix,
                _numberingFormat, _startNumber);
        }

        public override bool Equals(object? obj) => (obj is LevelSettings o) && Equals(o);

        public bool Equals(LevelSettings? other) => other != null &&
                                                _follow == other._follow &&
                                                _numberingScheme == other._numberingScheme &&
                                                _bulletType == other._bulletType &&
                                                _isBullet == other._isBullet &&
                                                _prefix == other._prefix &&
                                                _suffix == other._suffix &&
                                                _numberingFormat == other._numberingFormat &&
                                                _startNumber == other._startNumber;

        public static bool operator ==(LevelSettings? lhs, LevelSettings? rhs) => lhs.NullableEquals(rhs);
        public static bool operator !=(LevelSettings? lhs, LevelSettings? rhs) => !lhs.NullableEquals(rhs);
    }
}
