/*
 * Holds one list's per-level settings and forwards every change that its levels collection reports
 * as a single ListSettingsChanged event carrying this instance. Equality and the hash code both
 * come from Levels alone. Setting UndoStack passes the same stack down to Levels. Clone wraps a
 * cloned levels collection in a new instance, which subscribes to its own copy.
 */
using System;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Extensions;
using Pro.Common.Utility;
using Pro.Text;

namespace Pro.Text;

public class ListSettings : NotifyPropertyChangedBase, IEquatable<ListSettings>, ICloneable<ListSettings>
{
    private UndoStack _undoStack;
    public LevelSettingsCollection Levels { get; }
    public UndoStack UndoStack
    {
        get { return _undoStack; }
        set
        {
            // The chained assignment stores the same stack in Levels and in the field, so the
            // getter and the levels always share one stack.
            _undoStack = Levels.UndoStack = value;
        }
    }

    public event Action<ListSettings>? ListSettingsChanged;

    public ListSettings() : this(new LevelSettingsCollection())
    {
    }

    /// <summary>
    /// Private so that Clone can pass in an existing levels collection; the handler set up here
    /// ties each instance's event to its own Levels.
    /// </summary>
    private ListSettings(LevelSettingsCollection levels)
    {
        Levels = levels;

        Levels.LevelSettingsChanged += (l) =>
        {
            ListSettingsChanged?.Invoke(this);
        };
    }

    public override int GetHashCode()
    {
        return HashCodeHelper.GenerateHashCode(Levels);
    }

    public override bool Equals(object obj)
    {
        ListSettings other = obj as ListSettings;

        // The cast to object makes the null check a reference comparison rather than a call to the
        // overloaded == below.
        return (object)other != null && Equals(other);
    }

    public bool Equals(ListSettings? other)
    {
        return (object)other != null &&
            Levels.ContentsMatchExactly(other.Levels);
    }

    public ListSettings Clone()
    {
        // Only Levels is carried over: the clone's UndoStack stays null and the original's
        // ListSettingsChanged subscribers are not copied.
        return new ListSettings(Levels.Clone());
    }

    #region IEquatable equality along with operator == and !=

    public static bool operator ==(ListSettings lhs, ListSettings rhs)
    {
        return lhs.NullableEquals(rhs);
    }

    public static bool operator !=(ListSettings lhs, ListSettings rhs)
    {
        return !lhs.NullableEquals(rhs);
    }
    #endregion
}
