/*
 * Describes a bar's type, style, color and by-word flag as a value object. Each setter goes
 * through SetValue with a callback that commits an undo action for that property, tagged with its
 * own action type, to UndoStack when one is attached. Equality and hashing compare the four values
 * only, never UndoStack.
 */
using System;
using System.Windows.Media;

using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;

using Pro.Text.Reversibility;

namespace Pro.Text
{
    public class Bar : NotifyPropertyChangedBase, IEquatable<Bar>, ICloneable<Bar>
    {
        /// <summary>
        /// This is optional; while it is null, property changes still apply but nothing is recorded
        /// for undo.
        /// </summary>
        public UndoStack UndoStack { get; set; }

        public BarType Type
        {
            get => _type;
            set => SetValue(nameof(Type), ref _type, value,
                (o, n) => UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.BarType), this, nameof(Type), o, n));
        }

        public BarStyle Style
        {
            get => _style;
            set => SetValue(nameof(Style), ref _style, value,
                (o, n) => UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.BarStyle), this, nameof(Style), o, n));
        }

        public Color Color
        {
            get => _color;
            set => SetValue(nameof(Color), ref _color, value,
                (o, n) => UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.BarColor), this, nameof(Color), o, n));
        }

        public bool ByWord
        {
            get => _byWord;
            set => SetValue(nameof(ByWord), ref _byWord, value,
                (o, n) => UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.BarByWord), this, nameof(ByWord), o, n));
        }

        private BarType _type;
        private BarStyle _style;
        /// <summary>
        /// New bars start black; the other properties start at their type defaults.
        /// </summary>
        private Color _color = Colors.Black;
        private bool _byWord;
        /// <summary>
        /// GetHashCode writes this field, but nothing shown reads it back, and every call
        /// recomputes the hash.
        /// </summary>
        private int? _hashCode;

        /// <summary>
        /// The hash is computed from the current field values, so it follows later property changes; a
        /// Bar that is changed after being put in a hashed collection will not be found under its
        /// old hash.
        /// </summary>
        public override int GetHashCode()
        {
            _hashCode = HashCodeHelper.GenerateHashCode(_type, _style, _color, _byWord);
            return _hashCode.Value;
        }

        public override bool Equals(object obj) => obj is Bar rhs && Equals(rhs);

        public bool Equals(Bar other) => other is not null
            && _type == other._type
            && _style == other._style
            && _color == other._color
            && _byWord == other._byWord;

        /// <summary>
        /// Copies the backing fields directly, bypassing the setters, so cloning records no undo
        /// actions and the clone starts with no UndoStack.
        /// </summary>
        public Bar Clone() => new()
        {
            _type = _type,
            _style = _style,
            _color = _color,
            _byWord = _byWord,
        };

        public static bool operator ==(Bar lhs, Bar rhs) => IEquatableExtensions.NullableEquals(lhs, rhs);
        public static bool operator !=(Bar lhs, Bar rhs) => !IEquatableExtensions.NullableEquals(lhs, rhs);
    }
}
