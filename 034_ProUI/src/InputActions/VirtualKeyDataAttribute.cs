using System.Windows.Input;

namespace Pro.UI.InputActions;

/// <summary>
/// What a <see cref="VirtualKey"/> stands for: the WPF key pressed, the text shown in gestures and
/// the key equivalent stored in key mappings. Keys whose Shift form prints another symbol also
/// carry that symbol (shown and stored in place of "Shift+").
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public sealed class VirtualKeyDataAttribute(Key key, string displayText, string serializedValue,
    string shiftedDisplayText = null, string shiftedSerializedValue = null) : Attribute
{
    public Key Key { get; } = key;

    public string DisplayText { get; } = displayText;

    public string SerializedValue { get; } = serializedValue;

    public string ShiftedDisplayText { get; } = shiftedDisplayText;

    public string ShiftedSerializedValue { get; } = shiftedSerializedValue;

    public bool IsShiftImplied => ShiftedSerializedValue is not null;
}
