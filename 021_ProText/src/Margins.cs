/*
 * Stores four double margin values. Each setter passes a callback to SetValue, and that callback
 * commits an undo entry tagged with the side's own action type when an UndoStack is set. Equality
 * and the hash code use the four backing fields. Clone copies those fields directly, so it runs no
 * setter, commits no undo entry and leaves UndoStack null.
 */
using System;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.Text.Reversibility;

namespace Pro.Text;

public class Margins : NotifyPropertyChangedBase, IEquatable<Margins>, ICloneable<Margins>
{
    private double _left;
    private double _top;
    private double _right;
    private double _bottom;

    /// <summary>
    /// While this is null, margin edits are applied but not recorded.
    /// </summary>
    public UndoStack? UndoStack { get; set; }

    public double Left
    {
        get { return _left; }
        set
        {
            // SetValue hands o and n to the callback, which commits them with this instance and
            // nameof(Left). Top, Right and Bottom repeat this with their own tag and name.
            SetValue(nameof(Left), ref _left, value,
                (o, n) =>
                {
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.LeftMargin), this, nameof(Left), o, n);
                });
        }
    }

    public double Top
    {
        get { return _top; }
        set
        {
            SetValue(nameof(Top), ref _top, value,
                (o, n) =>
                {
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TopMargin), this, nameof(Top), o, n);
                });
        }
    }

    public double Right
    {
        get { return _right; }
        set
        {
            SetValue(nameof(Right), ref _right, value,
                (o, n) =>
                {
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.RightMargin), this, nameof(Right), o, n);
                });
        }
    }

    public double Bottom
    {
        get { return _bottom; }
        set
        {
            SetValue(nameof(Bottom), ref _bottom, value,
                (o, n) =>
                {
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.BottomMargin), this, nameof(Bottom), o, n);
                });
        }
    }

    #region IEquatable<Margins> Members

    public override int GetHashCode()
    {
        // The hash uses the same four fields that Equals compares, so margins that are equal also
        // hash alike.
        return HashCodeHelper.GenerateHashCode(_left, _top, _right, _bottom);
    }

    public override bool Equals(object obj)
    {
        Margins other = obj as Margins;

        return (object)other != null && Equals(other);
    }

    public bool Equals(Margins? other)
    {
        // These are exact double comparisons: margins computed as 0.1 + 0.2 differ from 0.3, and a
        // NaN field makes Equals false even against the same instance.
        return (object)other != null &&
            _left == other._left &&
            _top == other._top &&
            _right == other._right &&
            _bottom == other._bottom;
    }

    #endregion

    public Margins Clone()
    {
        // An object initializer can set the private fields of another instance of the same class,
        // so no setter or undo callback runs here.
        return new Margins()
        {
            _left = _left,
            _top = _top,
            _right = _right,
            _bottom = _bottom
        };
    }

    #region IEquatable equality along with operator == and !=

    /// <summary>
    /// Both operators delegate to NullableEquals, with != negating its result.
    /// </summary>
    public static bool operator ==(Margins lhs, Margins rhs)
    {
        return lhs.NullableEquals(rhs);
    }

    public static bool operator !=(Margins lhs, Margins rhs)
    {
        return !lhs.NullableEquals(rhs);
    }
    #endregion
}
