/*
 * Holds three chord display settings, enabled, notation and colour, with change notification and
 * optional undo. Each setter goes through SetValue. Its callback gets the old and new values and
 * commits a tagged undo action, but only when an UndoStack is attached. Equality, hashing and
 * cloning use only the three backing fields, so the UndoStack does not take part in them.
 */
using System;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Text.Reversibility;
using Color = System.Windows.Media.Color;

#nullable enable

namespace Pro.Text;

public class ChordPro : NotifyPropertyChangedBase, IEquatable<ChordPro>, ICloneable<ChordPro>
{
    #region Public Static Members

    public static readonly Color DefaultColor = System.Windows.Media.Color.FromArgb(255, 251, 182, 13);

    #endregion

    #region Properties

    public UndoStack? UndoStack { get; set; }

    #endregion

    #region Public Members

    public bool Enabled
    {
        get { return this._enabled; }
        set
        {
            // The undo action records the property name with its old and new values. The
            // UndoActionTypes tag identifies which setting changed.
            SetValue(nameof(Enabled), ref this._enabled, value,
                (o, n) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ChordProEnabled),
                        this,
                        nameof(Enabled), o, n);
                });
        }
    }

    public ChordProNotationType Notation
    {
        get { return this._notation; }
        set
        {
            SetValue(nameof(Notation), ref this._notation, value,
                (o, n) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ChordProNotation),
                        this,
                        nameof(Notation), o, n);
                });
        }
    }

    public Color? Color
    {
        get { return this._color; }
        set
        {
            SetValue(nameof(Color), ref this._color, value,
                (o, n) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ChordProColor),
                        this,
                        nameof(Color), o, n);
                });
        }
    }

    #endregion

    #region IEquatable<ChordPro>

    /// <summary>
    /// Hashes the same three fields that Equals compares, so equal instances hash alike.
    /// </summary>
    public override int GetHashCode()
    {
        return HashCodeHelper.GenerateHashCode(this._enabled, this._notation, this._color);
    }

    public override bool Equals(object? obj)
    {
        return obj is ChordPro chordPro && Equals(chordPro);
    }

    /// <summary>
    /// Instances holding different UndoStacks still compare equal if the three settings match.
    /// </summary>
    public bool Equals(ChordPro? other)
    {
        return other != null &&
               this._enabled == other._enabled &&
               this._notation == other._notation &&
               this._color == other._color;
    }

    #endregion

    #region ICloneable<ChordPro>

    /// <summary>
    /// Writes the backing fields directly rather than going through the setters. This raises no
    /// change notifications, commits no undo, and leaves UndoStack unset on the copy.
    /// </summary>
    public ChordPro Clone()
    {
        return new ChordPro
        {
            _enabled = this._enabled,
            _notation = this._notation,
            _color = this._color
        };
    }

    #endregion

    #region Operators

    public static bool operator ==(ChordPro? lhs, ChordPro? rhs) => lhs.NullableEquals(rhs);
    public static bool operator !=(ChordPro? lhs, ChordPro? rhs) => !lhs.NullableEquals(rhs);

    #endregion

    #region Implementation

    private bool _enabled;
    private ChordProNotationType _notation;
    private Color? _color;

    #endregion
}
