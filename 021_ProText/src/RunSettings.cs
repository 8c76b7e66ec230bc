/*
 * Holds the formatting of one text run and sends most changes through SetValue, whose callback,
 * where one is given, commits the old and new values to the attached undo stack. The constructor
 * writes the fields directly and subscribes to the fill's change events. The Fill setter later
 * moves those subscriptions to each new fill. Font tracking keeps an original font next to the
 * current one, so a replaced font can be detected. Equals and GetHashCode compare the same set of
 * fields, and Clone rebuilds that set through the constructor and an object initializer.
 */
using System;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.Text.Reversibility;
using Colors = System.Windows.Media.Colors;

namespace Pro.Text
{
    /// <summary>
    /// Formatting for one run of text. Every setter that goes through SetValue raises change
    /// notification, and most also commit to UndoStack when one is attached. Equality is by value
    /// over all formatting fields, and the hash is recomputed on each call.
    /// </summary>
    public class RunSettings : NotifyPropertyChangedBase, IEquatable<RunSettings>, ICloneable<RunSettings>
    {
        /// <summary>
        /// A single shared instance; the parameterless constructor clones it so that each run gets
        /// its own fill and no event subscription is ever added to this shared object.
        /// </summary>
        private static readonly TextFillBase DefaultFill = new SolidTextFill(Colors.Black);

        private const double DefaultCharacterSize = 50.0;
        private const double DefaultCharacterSpacing = 0.0;
        private const double DefaultStrokeThickness = 0.0;

        public static readonly FontInfo DefaultFont = new FontInfo("Arial", "Regular", "ArialMT");
        private static readonly System.Windows.Media.Color DefaultStrokeColor = Colors.White;

        /// <summary>
        /// These bounds are applied only by the CharacterSize setter; the constructor and Clone
        /// store sizes without clamping.
        /// </summary>
        public const int MinCharacterSize = 1;
        public const int MaxCharacterSize = 10000;
        
        private FontInfo _font;
        /// <summary>
        /// The font the run was created with or last marked with. IsFontMissing compares it with
        /// _font, and ReplaceFont leaves it untouched, so a substituted font still shows as
        /// different.
        /// </summary>
        private FontInfo? _originalFont;

        private double _characterSize;
        private double _characterSpacing;

        private int _scriptLevel;

        private TextFillBase _fill;

        private System.Windows.Media.Color? _highlightColor;
        private double _strokeThickness;
        /// <summary>
        /// Holds the thickness saved when IsStrokeVisible hides the stroke, so that showing it
        /// again can restore that thickness; it stays zero until the first hide.
        /// </summary>
        private double _oldStrokeThickness;
        private System.Windows.Media.Color _strokeColor;
        private bool _underline;
        private System.Windows.Media.Color? _underlineColor;
        private bool _strikethrough;

        private CapitalizationType _capitalizationType;
        private bool _tabularNumbers;

        private string? _chordAnnotation;
        /// <summary>
        /// Starts as an empty array, so a new run hashes and compares as having no ranges.
        /// </summary>
        private Range[] _chordSuperscriptRanges = [];

        private bool _preserveFillColor;
        /// <summary>
        /// Ligatures start enabled on every new instance; Clone overwrites this with the source's
        /// value.
        /// </summary>
        private bool _ligaturesEnabled = true;

        /// <summary>
        /// Last result of GetHashCode. It is recomputed on every call, so a change to any field is
        /// reflected in the hash.
        /// </summary>
        private int? _hashCode;
        
        /// <summary>
        /// Optional; when it is null, the setters still raise notifications but commit nothing, and
        /// Clone leaves the copy without a stack.
        /// </summary>
        public UndoStack? UndoStack { get; set; }

        [TextDocumentAttribute(TextAttributeType.Font)]
        public FontInfo Font
        {
            get => _font;
            set
            {
                // Records the old font as the original only when no original is recorded yet, then
                // clears the stored hash before committing the change.
                SetValue(nameof(Font), ref _font, value, (o, n) =>
                {
                    _originalFont ??= o;
                    _hashCode = null;

                    UndoStack?.Commit(UndoActionTypes.Font.ToAction(), this, nameof(Font), o, n);
                });
            }
        }
        
        [TextDocumentAttribute(TextAttributeType.OriginalFont)]
        public FontInfo? OriginalFont
        {
            get => _originalFont;
            set => SetValue(nameof(OriginalFont), ref _originalFont, value);
        }

        /// <summary>
        /// True only when an original font is recorded and differs from the current one, for
        /// example after ReplaceFont swaps in a different font; UpdateOriginalFont makes it false
        /// again.
        /// </summary>
        public bool IsFontMissing => _originalFont.HasValue && !_originalFont.Equals(_font);
        
        [TextDocumentAttribute(TextAttributeType.CharacterSize)]
        public double CharacterSize
        {
            get => _characterSize;
            set
            {
                // The value is clamped before SetValue sees it, so 0.5 is stored as 1 and 20000 as
                // 10000; unlike the Font setter, this commit passes autoFinalize false.
                SetValue(nameof(CharacterSize), ref _characterSize, Math.Min(Math.Max(value, MinCharacterSize), MaxCharacterSize), (o, n) =>
                {
                    UndoStack?.Commit(UndoActionTypes.CharacterSize.ToAction(), this, nameof(CharacterSize), o, n, autoFinalize: false);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public double CharacterSpacing
        {
            get => _characterSpacing;
            set
            {
                SetValue(nameof(CharacterSpacing), ref _characterSpacing, value, (o, n) =>
                {
                    UndoStack?.Commit(UndoActionTypes.CharacterSpacing.ToAction(), this, nameof(CharacterSpacing), o, n, autoFinalize: false);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.Ignore)]
        /// <summary>
        /// A glyph chosen by hand for this run's text; runs typed into the document drop it.
        /// </summary>
        public GlyphOverride? ExplicitGlyph { get; set; }

        [TextDocumentAttribute(TextAttributeType.Ignore)]
        /// <summary>
        /// What the run's settings belong to; runs pasted into an element are given to the element.
        /// </summary>
        public TextOwner Owner { get; set; }

        public bool LigaturesEnabled
        {
            get => _ligaturesEnabled;
            set
            {
                SetValue(nameof(LigaturesEnabled), ref _ligaturesEnabled, value, (o, n) =>
                {
                    UndoStack?.Commit(UndoActionTypes.EnableLigatures.ToAction(), this, nameof(LigaturesEnabled), o, n);
                });
            }
        }
        
        [TextDocumentAttribute(TextAttributeType.Ignore)]
        public int ScriptLevel
        {
            get => _scriptLevel;
            set
            {
                SetValue(nameof(ScriptLevel), ref _scriptLevel, value, (o, n) =>
                {
                    UndoStack?.Commit(UndoActionTypes.ScriptLevel.ToAction(), this, nameof(ScriptLevel), o, n);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.Fill)]
        public TextFillBase Fill
        {
            get => _fill;
            set
            {
                // Moves the change subscriptions from the old fill to the new one, so only the
                // current fill raises Fill notifications through this run; the null check skips
                // unsubscribing when there is no old fill.
                SetValue(nameof(Fill), ref _fill, value, (o, n) =>
                {
                    if (o != null)
                    {
                        o.FillChanged -= FillChanged;
                        o.FillAppearanceChanged -= FillAppearanceChanged;
                    }
                    n.FillChanged += FillChanged;
                    n.FillAppearanceChanged += FillAppearanceChanged;

                    UndoStack?.Commit(UndoActionTypes.TextFill.ToAction(), this, nameof(Fill), o, n);
                });
            }
        }

        /// <summary>
        /// The fill's main colour; setting it replaces the fill with a solid one of that colour.
        /// </summary>
        public System.Windows.Media.Color FillColor
        {
            get => Fill.PrimaryColor;
            // Goes through the Fill setter, so it rewires the fill events and commits a TextFill
            // undo step; whatever fill type was there before is replaced by a solid one.
            set => Fill = new SolidTextFill(value);
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public System.Windows.Media.Color? HighlightColor
        {
            get => _highlightColor;
            set
            {
                SetValue(nameof(HighlightColor), ref _highlightColor, value, (o, n) =>
                {
                    UndoStack?.Commit(UndoActionTypes.HighlightColor.ToAction(), this, nameof(HighlightColor), o, n);
                });
            }
        }

        public bool IsStrokeVisible
        {
            // A stroke counts as visible at a thickness of 1 or more, so a thickness of 0.5 reads
            // as hidden.
            get => StrokeThickness >= 1.0;
            set
            {
                if (value != IsStrokeVisible)
                {
                    // Showing restores the saved thickness but never less than 1: hiding at 4 and
                    // then showing gives 4, while showing with nothing saved gives 1.
                    if (value)
                        SetStrokeThickness(Math.Max(_oldStrokeThickness, 1.0), true);
                    else
                    {
                        // The thickness is saved before it is zeroed so that the next show can
                        // restore it; both branches commit with autoFinalize true.
                        _oldStrokeThickness = StrokeThickness;
                        SetStrokeThickness(0.0, true);
                    }
                }
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public double StrokeThickness
        {
            get => _strokeThickness;
            // A direct thickness edit commits with autoFinalize false, whereas the IsStrokeVisible
            // toggles pass true.
            set => SetStrokeThickness(value, false);
        }

        [TextDocumentAttribute(TextAttributeType.StrokeColor)]
        public System.Windows.Media.Color StrokeColor
        {
            get => _strokeColor;
            set
            {
                SetValue(nameof(StrokeColor), ref _strokeColor, value, (o, n) =>
                {
                    UndoStack?.Commit(UndoActionTypes.TextStrokeColor.ToAction(), this, nameof(StrokeColor), o, n);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public bool Underline
        {
            get => _underline;
            set
            {
                SetValue(nameof(Underline), ref _underline, value, (o, n) =>
                {
                    UndoStack?.Commit(UndoActionTypes.Underline.ToAction(), this, nameof(Underline), o, n);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public System.Windows.Media.Color? UnderlineColor
        {
            get => _underlineColor;
            set
            {
                SetValue(nameof(UnderlineColor), ref _underlineColor, value, (o, n) =>
                {
                    UndoStack?.Commit(UndoActionTypes.UnderlineColor.ToAction(), this, nameof(UnderlineColor), o, n, autoFinalize: false);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public bool Strikethrough
        {
            get => _strikethrough;
            set
            {
                SetValue(nameof(Strikethrough), ref _strikethrough, value, (o, n) =>
                {
                    UndoStack?.Commit(UndoActionTypes.Strikethrough.ToAction(), this, nameof(Strikethrough), o, n);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public CapitalizationType CapitalizationType
        {
            get => _capitalizationType;
            set
            {
                SetValue(nameof(CapitalizationType), ref _capitalizationType, value, (o, n) =>
                {
                    UndoStack?.Commit(UndoActionTypes.Capitalization.ToAction(), this, nameof(CapitalizationType), o, n);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public bool TabularNumbers
        {
            get => _tabularNumbers;
            // TabularNumbers, ChordAnnotation, ChordSuperscriptRanges and OriginalFont raise
            // notifications but commit nothing to UndoStack.
            set => SetValue(nameof(TabularNumbers), ref _tabularNumbers, value);
        }
        
        public string? ChordAnnotation
        {
            get => _chordAnnotation;
            set => SetValue(nameof(ChordAnnotation), ref _chordAnnotation, value);
        }
        
        public Range[] ChordSuperscriptRanges
        {
            get => _chordSuperscriptRanges;
            set => SetValue(nameof(ChordSuperscriptRanges), ref _chordSuperscriptRanges, value);
        }

        public bool PreserveFillColor
        {
            get => _preserveFillColor;
            set
            {
                SetValue(nameof(PreserveFillColor), ref _preserveFillColor, value, (o, n) =>
                {
                    // Commits under the TextFill action type, the same type the Fill setter uses.
                    UndoStack?.Commit(UndoActionTypes.TextFill.ToAction(), this, nameof(PreserveFillColor), o, n);
                });
            }
        }
    
        /// <summary>
        /// Clones the shared default fill, so this instance subscribes to its own copy rather than
        /// to the static one.
        /// </summary>
        public RunSettings() : this(DefaultFont, DefaultCharacterSize, DefaultCharacterSpacing, DefaultFill.Clone(), DefaultStrokeThickness, DefaultStrokeColor)
        {
        }

        public RunSettings(FontInfo font, double characterSize, double characterSpacing, TextFillBase fill, double strokeThickness, System.Windows.Media.Color strokeColor)
        {
            // The fields are written directly, so construction raises no notification and commits
            // no undo step; the original font starts equal to the font, so IsFontMissing starts
            // false.
            _font = font;
            _originalFont = font;
            _characterSize = characterSize;
            _characterSpacing = characterSpacing;
            _fill = fill;
            _strokeThickness = strokeThickness;
            _strokeColor = strokeColor;

            // Subscribes in the same way the Fill setter does for later fills, so changes inside
            // the fill show up as Fill property changes from the start.
            _fill.FillChanged += FillChanged;
            _fill.FillAppearanceChanged += FillAppearanceChanged;
        }

        public void UpdateOriginalFont()
        {
            // Marks the current font as the original, which makes IsFontMissing false; it bypasses
            // SetValue, so it raises no notification and commits no undo step.
            _originalFont = _font;
            _hashCode = null;
        }
        
        public void ReplaceFont(FontInfo replacementFont)
        {
            // Unlike the Font setter, this leaves the original font and the stored hash alone, so
            // IsFontMissing becomes true when the replacement differs from the original.
            SetValue(nameof(Font), ref _font, replacementFont, (o, n) =>
            {
                UndoStack?.Commit(UndoActionTypes.Font.ToAction(), this, nameof(Font), o, n);
            });
        }

        public override int GetHashCode()
        {
            _hashCode = null;
            if (!_hashCode.HasValue)
            {
                HashCode hashCode = default;

                hashCode.Add(_font);
                hashCode.Add(_characterSize);
                hashCode.Add(_characterSpacing);
                hashCode.Add(_scriptLevel);
                hashCode.Add(_ligaturesEnabled);
                hashCode.Add(_fill);
                hashCode.Add(_strokeThickness);
                // For example, a white stroke and a red stroke both of thickness 0 hash the same.
                hashCode.Add(_strokeThickness == 0.0 ? DefaultStrokeColor : _strokeColor);
                hashCode.Add(_underline);
                hashCode.Add(_underlineColor);
                hashCode.Add(_highlightColor);
                hashCode.Add(_strikethrough);
                hashCode.Add(_capitalizationType);
                hashCode.Add(_tabularNumbers);
                hashCode.Add(_chordAnnotation);
                hashCode.Add(_preserveFillColor);

                // Each range is added in array order after all the scalar fields.
                foreach (var superscriptRange in _chordSuperscriptRanges)
                {
                    hashCode.Add(superscriptRange);
                }

                _hashCode = hashCode.ToHashCode();
            }
            return _hashCode.Value;
        }

        public override bool Equals(object? obj)
        {
            // Any object that is not a RunSettings, including null, is unequal.
            return obj is RunSettings settings && Equals(settings);
        }

        public bool Equals(RunSettings? other)
        {
            if (other is null) return false;
            
            // Stroke colour is compared only when the stroke thickness is non-zero. GetHashCode
            // likewise leaves the colour out when the thickness is zero.
            return _font == other._font &&
                _characterSize == other._characterSize &&
                _characterSpacing == other._characterSpacing &&
                _scriptLevel == other._scriptLevel &&  
                _ligaturesEnabled == other._ligaturesEnabled &&
                _fill == other._fill &&
                _strokeThickness == other._strokeThickness &&
                (_strokeThickness == 0.0 || _strokeColor == other._strokeColor) &&
                _underline == other._underline &&
                _underlineColor == other._underlineColor &&
                _highlightColor == other._highlightColor &&
                _strikethrough == other._strikethrough &&
                _capitalizationType == other._capitalizationType &&
                _tabularNumbers == other._tabularNumbers &&                
                _chordAnnotation == other._chordAnnotation &&
                _chordSuperscriptRanges.ContentsMatchExactly(other._chordSuperscriptRanges) &&
                _preserveFillColor == other._preserveFillColor;
        }

        public RunSettings Clone()
        {
            // Clones the fill so the copy gets its own subscriptions, then sets the remaining
            // fields in an initializer. The initializer bypasses the setters, so it raises no
            // notifications and commits nothing. It overwrites the original font the constructor
            // set, so a missing-font state carries over. UndoStack, ExplicitGlyph and Owner are
            // not copied.
            return new RunSettings(_font, _characterSize, _characterSpacing, _fill.Clone(), _strokeThickness, _strokeColor)
            {
                _scriptLevel = _scriptLevel,
                _ligaturesEnabled = _ligaturesEnabled,
                _underline = _underline,
                _underlineColor = _underlineColor,
                _highlightColor = _highlightColor,
                _strikethrough = _strikethrough,
                _capitalizationType = _capitalizationType,
                _tabularNumbers = _tabularNumbers,
                _chordAnnotation = _chordAnnotation,
                _chordSuperscriptRanges = _chordSuperscriptRanges,
                _preserveFillColor = _preserveFillColor,
                _oldStrokeThickness = _oldStrokeThickness,
                _originalFont = _originalFont,
            };
        }

        /// <summary>
        /// Re-raises a change inside the current fill as a change of the Fill property.
        /// </summary>
        private void FillChanged(TextFillBase textFill)
        {
            OnPropertyChanged(nameof(Fill));
        }

        private void FillAppearanceChanged(TextFillBase textFill)
        {
            // Uses appearance-specific event args, so listeners can tell a change of appearance
            // apart from other fill changes.
            OnPropertyChanged(new AppearancePropertyChangedEventArgs(nameof(Fill)));
        }

        public static bool operator ==(RunSettings? lhs, RunSettings? rhs)
        {
            return lhs.NullableEquals(rhs);
        }

        public static bool operator !=(RunSettings? lhs, RunSettings? rhs)
        {
            return !(lhs == rhs);
        }
        
        public static double StrokePenThicknessInFontUnits(double strokePercent, double unitsPerEm)
        {
            // An em size of zero or less yields no stroke.
            if (unitsPerEm <= 0.0) return 0.0;

            // The percentage is limited to 0 through 1000 before conversion.
            strokePercent = strokePercent.Clamp(0.0, 1000.0);
            
            // Converts to font units and doubles the result: 5 percent at 1000 units per em gives
            // 5 × 1000 / 100 × 2 = 100.
            return strokePercent * unitsPerEm / 100.0 * 2.0;
        }
        
        private void SetStrokeThickness(double thickness, bool autoFinalize)
        {
            // Shared by StrokeThickness and IsStrokeVisible; the two callers differ only in the
            // autoFinalize flag passed to the commit.
            SetValue(nameof(StrokeThickness), ref _strokeThickness, thickness, (o, n) =>
            {
                UndoStack?.Commit(UndoActionTypes.TextStrokeThickness.ToAction(), this, nameof(StrokeThickness), o, n, autoFinalize: autoFinalize);
            });
        }
    }
}
