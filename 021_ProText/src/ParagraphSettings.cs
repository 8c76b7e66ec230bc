/*
 * Paragraph formatting values (alignment, line spacing, space before and after, indents, list
 * placement, bullet look and tab stops) are held in one object that raises property-change
 * notifications and can record each edit as an undo action. Every formatting setter except
 * InheritListLevel hands its value to the inherited SetValue along with a callback. That callback
 * commits a tagged undo action holding this object, the property name and the old and new values,
 * but only when an UndoStack is attached. The attached stack is also pushed down to the tab stop
 * collection. Equality and hashing compare every formatting value plus the tab stop contents, so
 * two instances can be compared by value and cloned.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.Text.Reversibility;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;

namespace Pro.Text
{
    public class ParagraphSettings : NotifyPropertyChangedBase, IEquatable<ParagraphSettings>, ICloneable<ParagraphSettings>
    {
        #region Bullet Limits

        /// <summary>
        /// BulletScalar is clamped into these bounds by CoerceBulletScalerValue before it is
        /// stored, so setting 0 stores 0.01 and setting 12 stores 9.99.
        /// </summary>
        private const double MIN_BULLET_SCALAR = 0.01;
        private const double MAX_BULLET_SCALAR = 9.99;

        #endregion

        #region Member Variables

        private ParagraphAlignment _alignment;
        private LineSpacingMode _spacingMode;
        /// <summary>
        /// Every constructor overwrites this initializer, because they all end in the private
        /// constructor that assigns LineSpacing.
        /// </summary>
        private double _lineSpacing = 1.0;
        private double _additionalLineSpacing;
        private double _beforeParagraph;
        private double _afterParagraph;
        private double _leftIndent;
        private double _rightIndent;
        private double _firstLineIndent;
        /// <summary>
        /// The public constructors set both list indices to -1, which IsPartOfList reads as the
        /// paragraph not being in any list.
        /// </summary>
        private int _listIndex;
        private int _levelIndex;
        private Color? _bulletColor;
        /// <summary>
        /// This field starts at 0, below the clamp range, but every constructor assigns
        /// BulletScalar through its clamping setter.
        /// </summary>
        private double _bulletScalar;
        /// <summary>
        /// GetHashCode uses this as a cache slot and clears it at the start of each call.
        /// </summary>
        private int? _hashCode;
        /// <summary>
        /// This stays null during construction, so the property assignments made by the
        /// constructors commit no undo actions.
        /// </summary>
        private UndoStack? _undoStack;

        #endregion

        /// <summary>
        /// Reassigning the stack that is already attached does nothing. Any other value, null
        /// included, is also given to TabStops, so tab stop edits go to the same stack as the other
        /// paragraph properties.
        /// </summary>
        public UndoStack? UndoStack
        {
            get => _undoStack;
            set
            {
                if (_undoStack != value)
                {
                    _undoStack = value;

                    // NOTE: the TabStops are stored separately from the settings, so it too needs to support undo.
                    TabStops.UndoStack = value;
                }
            }
        }

        #region Paragraph Properties

        [TextDocumentAttribute(TextAttributeType.None)]
        public ParagraphAlignment Alignment
        {
            get => _alignment;
            set
            {
                // The callback commits under the ParagraphAlignment tag. When no UndoStack is
                // attached, the null-conditional call skips the commit.
                SetValue(nameof(Alignment), ref _alignment, value, (o, n) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ParagraphAlignment),
                        this,
                        nameof(Alignment),
                        o, n);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public LineSpacingMode SpacingMode
        {
            get => _spacingMode;
            set
            {
                SetValue(nameof(SpacingMode), ref _spacingMode, value, (o, n) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.LineSpacing),
                        this,
                        nameof(SpacingMode),
                        o, n);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public double LineSpacing
        {
            get => _lineSpacing;
            set
            {
                SetValue(nameof(LineSpacing), ref _lineSpacing, value, (o, n) =>
                {
                    // LineSpacing, AdditionalLineSpacing and SpacingMode share the LineSpacing
                    // action type.
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.LineSpacing),
                        this,
                        nameof(LineSpacing),
                        o, n);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public double AdditionalLineSpacing
        {
            get => _additionalLineSpacing;
            set
            {
                SetValue(nameof(AdditionalLineSpacing), ref _additionalLineSpacing, value, (o, n) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.LineSpacing),
                        this,
                        nameof(AdditionalLineSpacing),
                        o, n);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public double BeforeParagraph
        {
            get => _beforeParagraph;
            set
            {
                // BeforeParagraph and AfterParagraph each commit under a tag of their own, so undo
                // can tell the two spacing edits apart.
                SetValue(nameof(BeforeParagraph), ref _beforeParagraph, value, (o, n) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.BeforeParagraph),
                        this,
                        nameof(BeforeParagraph),
                        o, n);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public double AfterParagraph
        {
            get => _afterParagraph;
            set
            {
                SetValue(nameof(AfterParagraph), ref _afterParagraph, value, (o, n) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AfterParagraph),
                        this,
                        nameof(AfterParagraph),
                        o, n);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public double LeftIndent
        {
            get => _leftIndent;
            set
            {
                SetValue(nameof(LeftIndent), ref _leftIndent, value, (o, n) =>
                {
                    // Raises the FirstLineIndent change by hand after the commit because that
                    // indent is positioned relative to the left indent.
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.LeftIndent),
                        this,
                        nameof(LeftIndent),
                        o, n);

                    // NOTE: this does to make a very big difference, but the first line indent
                    // positions are relative to the left, so just incase the UI hasn't been updated
                    // yet, notify the change so it correctly centers in the UI.
                    OnPropertyChanged(nameof(FirstLineIndent));
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public double RightIndent
        {
            get => _rightIndent;
            set
            {
                SetValue(nameof(RightIndent), ref _rightIndent, value, (o, n) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.RightIndent),
                        this,
                        nameof(RightIndent),
                        o, n);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public double FirstLineIndent
        {
            get => _firstLineIndent;
            set
            {
                // This value is stored independently of LeftIndent. Changing LeftIndent never
                // alters it and only raises a change notification for it.
                SetValue(nameof(FirstLineIndent), ref _firstLineIndent, value, (o, n) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.FirstLineIndent),
                        this,
                        nameof(FirstLineIndent),
                        o, n);
                });
            }
        }

        #endregion

        #region List Properties

        /// <summary>
        /// Neither list index is range-checked. Any negative value simply makes IsPartOfList false.
        /// </summary>
        [TextDocumentAttribute(TextAttributeType.Ignore)]
        public int ListIndex
        {
            get => _listIndex;
            set
            {
                SetValue(nameof(ListIndex), ref _listIndex, value, (o, n) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ListIndex),
                        this,
                        nameof(ListIndex),
                        o, n);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.Ignore)]
        public int LevelIndex
        {
            get => _levelIndex;
            set
            {
                SetValue(nameof(LevelIndex), ref _levelIndex, value, (o, n) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.LevelIndex),
                        this,
                        nameof(LevelIndex),
                        o, n);
                });
            }
        }

        /// <summary>Whether the paragraph takes its list level from the paragraph before it.</summary>
        [TextDocumentAttribute(TextAttributeType.Ignore)]
        public bool InheritListLevel { get; set; }

        #endregion

        #region Bullet List Properties

        /// <summary>
        /// Null is an allowed value here, and it is what every public constructor passes.
        /// </summary>
        [TextDocumentAttribute(TextAttributeType.None)]
        public Color? BulletColor
        {
            get => _bulletColor;
            set
            {
                SetValue(nameof(BulletColor), ref _bulletColor, value, (o, n) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ListBulletColor),
                        this,
                        nameof(BulletColor),
                        o, n);
                });
            }
        }

        [TextDocumentAttribute(TextAttributeType.None)]
        public double BulletScalar
        {
            get => _bulletScalar;
            set
            {
                // The value is clamped before SetValue receives it, so SetValue only ever sees a
                // number between 0.01 and 9.99. For example, 15 is stored as 9.99.
                SetValue(nameof(BulletScalar), ref _bulletScalar, CoerceBulletScalerValue(value), (o, n) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ListBulletSize),
                        this,
                        nameof(BulletScalar),
                        o, n);
                });
            }
        }

        /// <summary>
        /// Both indices must be non-negative. A fresh instance (-1, -1) gives false, and ListIndex
        /// 0 with LevelIndex -1 still gives false.
        /// </summary>
        public bool IsPartOfList => ListIndex >= 0 && LevelIndex >= 0;

        #endregion

        /// <summary>
        /// This is get-only and assigned once in the private constructor, so an instance keeps the
        /// same collection. Clone gives the copy its own collection from TabStops.Clone().
        /// </summary>
        [TextDocumentAttribute(TextAttributeType.TabStops)]
        public TabStopCollection TabStops { get; }

        #region Constructors

        /// <summary>
        /// The defaults are centered alignment, Multiple spacing at 1.0, no paragraph spacing or
        /// indents, an empty tab stop collection, no list membership, a bullet scale of 1.0 and no
        /// bullet colour.
        /// </summary>
        public ParagraphSettings() : this(
            alignment: ParagraphAlignment.Center,
            spacingMode: LineSpacingMode.Multiple,
            lineSpacing: 1.0,
            additionalLineSpacing: 0.0,
            beforeParagraph: 0.0,
            afterParagraph: 0.0,
            leftIndent: 0.0,
            rightIndent: 0.0,
            firstLineIndent: 0.0,
            tabStops: new TabStopCollection(),
            listIndex: -1,
            levelIndex: -1,
            bulletScalar: 1.0,
            bulletColor: null)
        {
        }

        /// <summary>
        /// Clone uses this constructor. The tab stops are cloned so the copy does not share the
        /// source's collection. InheritListLevel is copied separately because the chained
        /// constructor has no parameter for it. UndoStack is not copied, so a clone commits no undo
        /// actions until a stack is attached.
        /// </summary>
        private ParagraphSettings(ParagraphSettings settings) : this(
            alignment: settings.Alignment,
            spacingMode: settings.SpacingMode,
            lineSpacing: settings.LineSpacing,
            additionalLineSpacing: settings.AdditionalLineSpacing,
            beforeParagraph: settings.BeforeParagraph,
            afterParagraph: settings.AfterParagraph,
            leftIndent: settings.LeftIndent,
            rightIndent: settings.RightIndent,
            firstLineIndent: settings.FirstLineIndent,
            tabStops: settings.TabStops.Clone(),
            listIndex: settings.ListIndex,
            levelIndex: settings.LevelIndex,
            bulletScalar: settings.BulletScalar,
            bulletColor: settings.BulletColor)
        {
            InheritListLevel = settings.InheritListLevel;
        }

        /// <summary>
        /// This is the public constructor for a plain paragraph. It fills in an empty tab stop
        /// collection, list and level indices of -1, a bullet scale of 1.0 and no bullet colour.
        /// </summary>
        public ParagraphSettings(
            ParagraphAlignment alignment,
            LineSpacingMode spacingMode,
            double lineSpacing,
            double additionalLineSpacing,
            double beforeParagraph,
            double afterParagraph,
            double leftIndent,
            double rightIndent,
            double firstLineIndent) : this(
                alignment,
                spacingMode,
                lineSpacing,
                additionalLineSpacing,
                beforeParagraph,
                afterParagraph,
                leftIndent,
                rightIndent,
                firstLineIndent,
                new TabStopCollection(),
                -1,
                -1,
                1.0,
                null)
        {
        }

        /// <summary>
        /// Every constructor ends here. The assignments run through the property setters, so
        /// BulletScalar is clamped, but UndoStack is still null, so nothing is committed. TabStops
        /// has to be set here because it has no setter.
        /// </summary>
        private ParagraphSettings(
            ParagraphAlignment alignment,
            LineSpacingMode spacingMode,
            double lineSpacing,
            double additionalLineSpacing,
            double beforeParagraph,
            double afterParagraph,
            double leftIndent,
            double rightIndent,
            double firstLineIndent,
            TabStopCollection tabStops,
            int listIndex,
            int levelIndex,
            double bulletScalar,
            Color? bulletColor)
        {
            Alignment = alignment;
            SpacingMode = spacingMode;
            LineSpacing = lineSpacing;
            AdditionalLineSpacing = additionalLineSpacing;
            BeforeParagraph = beforeParagraph;
            AfterParagraph = afterParagraph;
            LeftIndent = leftIndent;
            RightIndent = rightIndent;
            FirstLineIndent = firstLineIndent;
            TabStops = tabStops;
            ListIndex = listIndex;
            LevelIndex = levelIndex;
            BulletScalar = bulletScalar;
            BulletColor = bulletColor;
        }

        #endregion

        /// <summary>
        /// The hash is recomputed on every call, so a property changed after an earlier call is
        /// reflected in it and it keeps agreeing with Equals. The tab stops are hashed by their
        /// stops, as Equals compares them, so a clone hashes like its source.
        /// </summary>
        public override int GetHashCode()
        {
            _hashCode = null;
            if (!_hashCode.HasValue)
            {
                // InheritListLevel and UndoStack are left out of the hash, just as Equals ignores
                // them. This keeps equal instances hashing alike.
                _hashCode = HashCodeHelper.GenerateHashCode(
                    new System.Collections.IEnumerable[] { TabStops },
                    _alignment,
                    _spacingMode,
                    _lineSpacing,
                    _additionalLineSpacing,
                    _beforeParagraph,
                    _afterParagraph,
                    _leftIndent,
                    _rightIndent,
                    _firstLineIndent,
                    _listIndex,
                    _levelIndex,
                    _bulletScalar,
                    _bulletColor);
            }
            return _hashCode.Value;
        }

        /// <summary>
        /// An argument of any other type becomes null through the as-cast and compares unequal.
        /// </summary>
        public override bool Equals(object? obj) => Equals(obj as ParagraphSettings);

        public bool Equals(ParagraphSettings? other)
        {
            // Doubles are compared with exact ==, so line spacings of 1.0 and 1.0000001 count as
            // different. The tab stop comparison runs only once every scalar value matches.
            if (other != null &&
                _alignment == other._alignment &&
                _spacingMode == other._spacingMode &&
                _lineSpacing == other._lineSpacing &&
                _additionalLineSpacing == other._additionalLineSpacing &&
                _beforeParagraph == other._beforeParagraph &&
                _afterParagraph == other._afterParagraph &&
                _leftIndent == other._leftIndent &&
                _rightIndent == other._rightIndent &&
                _firstLineIndent == other._firstLineIndent &&
                _listIndex == other._listIndex &&
                _levelIndex == other._levelIndex &&
                _bulletScalar == other._bulletScalar &&
                _bulletColor == other._bulletColor)
            {
                return TabStops.ContentsMatchExactly(other.TabStops);
            }
            return false;
        }

        public ParagraphSettings Clone() => new ParagraphSettings(this);

        /// <summary>
        /// Both operators defer to the NullableEquals helper rather than calling Equals directly.
        /// </summary>
        public static bool operator ==(ParagraphSettings lhs, ParagraphSettings rhs) => lhs.NullableEquals(rhs);
        public static bool operator !=(ParagraphSettings lhs, ParagraphSettings rhs) => !lhs.NullableEquals(rhs);

        #region Helper Methods

        /// <summary>
        /// This passes the value and the bullet bounds to MathHelper.Clamp. A value already inside
        /// the bounds, such as 0.5, is stored unchanged.
        /// </summary>
        private double CoerceBulletScalerValue(double value) => MathHelper.Clamp(value, MIN_BULLET_SCALAR, MAX_BULLET_SCALAR);

        #endregion
    }
}
