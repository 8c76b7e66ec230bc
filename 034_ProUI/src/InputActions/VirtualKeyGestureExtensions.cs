using System.Reflection;
using System.Windows.Input;

namespace Pro.UI.InputActions;

/// <summary>
/// Reads the <see cref="VirtualKeyDataAttribute"/> of each <see cref="VirtualKey"/> and maps keys
/// to and from WPF keys and stored key equivalents.
/// </summary>
public static class VirtualKeyGestureExtensions
{
    // In declaration order, so the first key named wins where two share a value; aliases carry no
    // data and are skipped.
    private static readonly (VirtualKey Key, VirtualKeyDataAttribute Data)[] _keys = typeof(VirtualKey)
        .GetFields(BindingFlags.Public | BindingFlags.Static)
        .Select(f => ((VirtualKey)f.GetValue(null)!, f.GetCustomAttribute<VirtualKeyDataAttribute>()))
        .Where(k => k.Item2 is not null)
        .ToArray();

    public static VirtualKeyDataAttribute GetData(this VirtualKey key)
        => _keys.FirstOrDefault(k => k.Key == key).Data;

    /// <summary>
    /// The key stored as <paramref name="value"/>; its shifted form sets
    /// <paramref name="isShiftImplied"/>. An empty or unknown value gives <see cref="VirtualKey.None"/>.
    /// </summary>
    public static VirtualKey FindVirtualKey(this string value, out bool isShiftImplied)
    {
        isShiftImplied = false;
        if (string.IsNullOrEmpty(value))
            return VirtualKey.None;

        foreach (var (key, data) in _keys)
        {
            if (data.SerializedValue == value)
                return key;

            if (data.ShiftedSerializedValue == value)
            {
                isShiftImplied = true;
                return key;
            }
        }

        return VirtualKey.None;
    }

    /// <summary>
    /// Whether a pressed WPF key can be named as a <see cref="VirtualKey"/>.
    /// </summary>
    public static bool IsSupported(this Key key, out VirtualKey virtualKey)
    {
        virtualKey = key == Key.None ? VirtualKey.None : _keys.FirstOrDefault(k => k.Data.Key == key).Key;
        return virtualKey != VirtualKey.None;
    }

    /// <summary>
    /// The WPF gesture of <paramref name="gesture"/>, or null when it names no key. KeyGesture (whose
    /// text menus show) refuses letters and digits with no Ctrl/Alt, e.g. group hotkeys; those get a
    /// plain key match instead.
    /// </summary>
    public static InputGesture? ToKeyGesture(this VirtualKeyGesture? gesture)
    {
        if (gesture?.Key.GetData() is not { } data)
            return null;

        var modifiers = gesture.Modifiers;
        var plainKey = (modifiers & (ModifierKeys.Control | ModifierKeys.Alt | ModifierKeys.Windows)) == 0
                       && data.Key is >= Key.A and <= Key.Z or >= Key.D0 and <= Key.D9;
        return plainKey
            ? new PlainKeyGesture(data.Key, modifiers)
            : new KeyGesture(data.Key, modifiers, gesture.GestureText);
    }

    private sealed class PlainKeyGesture(Key key, ModifierKeys modifiers) : InputGesture
    {
        public override bool Matches(object targetElement, InputEventArgs inputEventArgs)
            => inputEventArgs is KeyEventArgs e
               && (e.Key == Key.System ? e.SystemKey : e.Key) == key
               && e.KeyboardDevice.Modifiers == modifiers;
    }
}
