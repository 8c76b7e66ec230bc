using System.Windows.Input;
using Pro.Common.Utility;

namespace Pro.UI.InputActions;

/// <summary>
/// Represents a virtual key gesture with a <see cref="VirtualKey"/> and <see cref="ModifierKeys"/>.
/// </summary>
public class VirtualKeyGesture : IEquatable<VirtualKeyGesture>
{
    #region properties

    /// <summary>
    /// Gets the <see cref="VirtualKey"/> associated with this <see cref="VirtualKeyGesture"/>.
    /// </summary>
    public VirtualKey Key { get; }

    /// <summary>
    /// Gets the <see cref="ModifierKeys"/> associated with this <see cref="VirtualKeyGesture"/>.
    /// </summary>
    public ModifierKeys Modifiers { get; }

    /// <summary>
    /// Gets the gesture text associated with this <see cref="VirtualKey"/> and <see cref="ModifierKeys"/>.
    /// </summary>
    public string GestureText { get; }

    #endregion

    #region constructors

    /// <summary>
    /// Private, so instances come only from CreateKeyGesture and the text always matches the key
    /// and modifiers.
    /// </summary>
    private VirtualKeyGesture(VirtualKey key, ModifierKeys modifiers, string gestureText)
    {
        (Key, Modifiers, GestureText) = (key, modifiers, gestureText);
    }

    /// <summary>
    /// Creates a new <see cref="VirtualKeyGesture"/> from the <paramref name="virtualKey"/> and the <paramref name="modifiers"/>.
    /// </summary>
    /// <param name="virtualKey">The <see cref="VirtualKey"/> to use.</param>
    /// <param name="modifiers">The optional <see cref="ModifierKeys"/> to use.</param>
    /// <returns>A new <see cref="VirtualKeyGesture"/> with the specified <see cref="VirtualKey"/> and <see cref="ModifierKeys"/>.</returns>
    public static VirtualKeyGesture CreateKeyGesture(VirtualKey virtualKey,
        ModifierKeys modifiers = ModifierKeys.None)
    {
        // Callers must handle null here, since no gesture exists without a key.
        if (virtualKey == VirtualKey.None)
        {
            return null;
        }

        // The prefix order is always Ctrl, Alt, Shift. For example Control|Alt|Shift on a plain
        // letter gives "Ctrl+Alt+Shift+A".
        var gestureText = string.Empty;

        if (modifiers.HasFlag(ModifierKeys.Control))
        {
            gestureText += "Ctrl+";
        }

        if (modifiers.HasFlag(ModifierKeys.Alt))
        {
            gestureText += "Alt+";
        }

        var virtualKeyData = VirtualKeyGestureExtensions.GetData(virtualKey);
        // For keys where Shift changes the printed symbol, no "Shift+" prefix is written. The
        // shifted symbol is shown in its place.
        if (!virtualKeyData.IsShiftImplied && modifiers.HasFlag(ModifierKeys.Shift))
        {
            gestureText += "Shift+";
        }

        // For such a key with Control|Shift, the text is "Ctrl+" followed by ShiftedDisplayText.
        // Modifiers still includes Shift.
        var displayString = virtualKeyData.IsShiftImplied && modifiers.HasFlag(ModifierKeys.Shift) ? virtualKeyData.ShiftedDisplayText : virtualKeyData.DisplayText;

        gestureText += displayString;

        return new VirtualKeyGesture(virtualKey, modifiers, gestureText);
    }

    #endregion

    #region equality

    /// <summary>
    /// Indicates whether all aspects of the current <see cref="VirtualKeyGesture"/> are equal to another <see cref="VirtualKeyGesture"/>.
    /// </summary>
    /// <param name="other">A <see cref="VirtualKeyGesture"/> to compare with.</param>
    /// <returns><value>true</value> if the current <see cref="VirtualKeyGesture"/> is equal to the other <see cref="VirtualKeyGesture"/>; otherwise, <value>false</value>.</returns>
    public bool Equals(VirtualKeyGesture other)
    {
        // GestureText is left out, so gestures with the same key and modifiers are equal whatever
        // their text. A null other gives false.
        return Key == other?.Key && Modifiers == other.Modifiers;
    }

    /// <summary>
    /// Indicates whether all aspects of the current <see cref="VirtualKeyGesture"/> are equal to another object.
    /// </summary>
    /// <param name="obj">An object to compare with.</param>
    /// <returns><value>true</value> if the current <see cref="VirtualKeyGesture"/> is equal to the other object; otherwise, <value>false</value>.</returns>
    public override bool Equals(object obj)
    {
        return obj is VirtualKeyGesture virtualKeyGesture && Equals(virtualKeyGesture);
    }

    /// <summary>
    /// Returns the hash code of this <see cref="VirtualKeyGesture"/>, as defined by <see cref="Key"/> and <see cref="Modifiers"/>.
    /// </summary>
    /// <returns>The hash code of this <see cref="VirtualKeyGesture"/>.</returns>
    public override int GetHashCode()
    {
        // Built from the same two fields Equals uses, which keeps equal gestures hashing alike.
        return HashCodeHelper.GenerateHashCode(Key, Modifiers);
    }

    /// <summary>
    /// Determines whether two <see cref="VirtualKeyGesture"/> are equal.
    /// </summary>
    /// <param name="lhs">Left-hand side object to compare.</param>
    /// <param name="rhs">Right-hand side object to compare.</param>
    /// <returns><value>true</value> if the the underlying objects of the <see cref="VirtualKeyGesture"/> are equal, or both null; otherwise, <value>false</value>.</returns>
    public static bool operator ==(VirtualKeyGesture lhs, VirtualKeyGesture rhs)
    {
        // Called as an extension so a null lhs does not throw. Two nulls are equal.
        return lhs.NullableEquals(rhs);
    }

    /// <summary>
    /// Determines whether two <see cref="VirtualKeyGesture"/> are not equal.
    /// </summary>
    /// <param name="lhs">Left-hand side object to compare.</param>
    /// <param name="rhs">Right-hand side object to compare.</param>
    /// <returns><value>true</value> if the the underlying objects of the <see cref="VirtualKeyGesture"/> are not equal, or only one of them is null; otherwise, <value>false</value>.</returns>
    public static bool operator !=(VirtualKeyGesture lhs, VirtualKeyGesture rhs)
    {
        return !(lhs.NullableEquals(rhs));
    }

    #endregion
}
