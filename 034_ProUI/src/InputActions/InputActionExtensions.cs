/*
 * Translates modifier keys between three forms: the WPF ModifierKeys bit flags, the serialized
 * KeyMapping proto enum, and the IKeyMapping entity enum. The two iterators expand one
 * ModifierKeys value into a sequence of per-key enum values, and the two ToModifierKeys overloads
 * fold such a sequence back into flags. The single-value converters map proto and entity values
 * onto each other. Throughout, WPF Control pairs with proto ComputerModifierKeyControl but with
 * entity CommandKey, while proto ComputerModifierKeyCommand pairs with entity ControlKey.
 */
using System.Windows.Input;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.UI.InputActions;

/// <summary>
/// The attribute arguments name ToProtoModifierFlag and ToEntityModifierFlag as the converters
/// between the two enums, and give CommandKey as the default value for both sides.
/// </summary>
[MapEnum(typeof(KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags), typeof(IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags),
        DestinationToSourceMethodName = nameof(ToProtoModifierFlag),
        SourceDefaultValue = nameof(IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.CommandKey), SourceToDestinationMethodName = nameof(ToEntityModifierFlag),
        DestinationDefaultValue = nameof(IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.CommandKey))]
public static class InputActionExtensions
{
    /// <summary>
    /// This is a lazy iterator, so nothing is checked until it is enumerated. Values come out in
    /// the fixed order Control, Shift, Alt. ModifierKeys.None, and any flag other than these three,
    /// yields nothing.
    /// </summary>
    public static IEnumerable<KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags> ToProtoModifierFlags(this ModifierKeys modifierKeys)
    {
        if (modifierKeys.HasFlag(ModifierKeys.Control))
        {
            yield return KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyControl;
        }

        if (modifierKeys.HasFlag(ModifierKeys.Shift))
        {
            yield return KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyShift;
        }

        if (modifierKeys.HasFlag(ModifierKeys.Alt))
        {
            yield return KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyOption;
        }
    }

    /// <summary>
    /// Control maps to CommandKey here, not ControlKey, which matches the entity-side
    /// ToModifierKeys overload. For example, Control|Alt yields CommandKey and then OptionKey.
    /// </summary>
    public static IEnumerable<IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags> ToEntityModifierFlags(this ModifierKeys modifierKeys)
    {
        if (modifierKeys.HasFlag(ModifierKeys.Control))
        {
            yield return IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.CommandKey;
        }

        if (modifierKeys.HasFlag(ModifierKeys.Shift))
        {
            yield return IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.ShiftKey;
        }

        if (modifierKeys.HasFlag(ModifierKeys.Alt))
        {
            yield return IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.OptionKey;
        }
    }

    public static ModifierKeys ToModifierKeys(this IEnumerable<KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags> protoData)
    {
        // default(ModifierKeys) is None, so an empty sequence returns None. Duplicate flags are
        // harmless because each case only ORs a bit in.
        var modifierKeys = default(ModifierKeys);
        foreach (var modifierFlag in protoData)
        {
            switch (modifierFlag)
            {
                case KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyOption:
                    modifierKeys |= ModifierKeys.Alt;
                    break;
                case KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyControl:
                    modifierKeys |= ModifierKeys.Control;
                    break;
                case KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyShift:
                    modifierKeys |= ModifierKeys.Shift;
                    break;
                // Command has no WPF counterpart and is dropped. Values with no case at all, such
                // as ComputerModifierKeyFunction, are skipped in the same way.
                case KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyCommand:
                    break;
            }
        }
        return modifierKeys;
    }

    /// <summary>
    /// This is the inverse of ToEntityModifierFlags. CommandKey sets Control, and ControlKey adds
    /// no bit.
    /// </summary>
    public static ModifierKeys ToModifierKeys(this IEnumerable<IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags> protoData)
    {
        var modifierKeys = ModifierKeys.None;
        foreach (var modifierFlag in protoData)
        {
            switch (modifierFlag)
            {
                case IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.OptionKey:
                    modifierKeys |= ModifierKeys.Alt;
                    break;
                case IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.CommandKey:
                    modifierKeys |= ModifierKeys.Control;
                    break;
                case IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.ShiftKey:
                    modifierKeys |= ModifierKeys.Shift;
                    break;
                // ControlKey is dropped because WPF Control is already represented by CommandKey.
                // Without this, the two keys could not be told apart when converting back.
                case IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.ControlKey:
                    break;
            }
        }
        return modifierKeys;
    }

    /// <summary>
    /// Command becomes ControlKey and ControlKey becomes Command, so a round trip through both methods maps
    /// each value back to itself.
    /// </summary>
    public static IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags ToEntityModifierFlag(this KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags source)
    {
        // The Control and Command swap keeps proto and entity Control-like keys consistent with
        // the iterators above. Worked cases: ComputerModifierKeyFunction becomes FunctionKey and
        // converts back to ComputerModifierKeyFunction. A proto value with no case becomes
        // ControlKey, and ToProtoModifierFlag then turns it into ComputerModifierKeyCommand, so
        // such values do not survive a round trip.
        return source switch
        {
            KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyOption => IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.OptionKey,
            KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyControl => IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.CommandKey,
            KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyShift => IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.ShiftKey,
            KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyCommand => IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.ControlKey,
            KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyFunction => IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.FunctionKey,
            _ => IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.ControlKey
        };
    }

    /// <summary>
    /// Anything without a case becomes ComputerModifierKeyCommand.
    /// </summary>
    public static KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags ToProtoModifierFlag(this IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags source)
    {
        // CommandKey maps to ComputerModifierKeyControl, matching how WPF Control is expanded on
        // both sides. For example, OptionKey becomes ComputerModifierKeyOption and ShiftKey
        // becomes ComputerModifierKeyShift.
        return source switch
        {
            IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.OptionKey => KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyOption,
            IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.CommandKey => KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyControl,
            IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.ShiftKey => KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyShift,
            IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.ControlKey => KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyCommand,
            IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags.FunctionKey => KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyFunction,
            _ => KeyMapping.Types.ComputerKeyboard.Types.ModifierFlags.ComputerModifierKeyCommand
        };
    }
}
