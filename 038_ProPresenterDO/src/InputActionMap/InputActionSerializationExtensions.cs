/*
 * Converts input actions to and from key-mapping records. A customized action becomes a KeyMapping
 * holding its keyboard gesture and an identifier for what it targets, and a group yields the
 * mappings of its customized actions only. A gesture is rebuilt from a mapping's key text and
 * modifier flags, or kept in step with a stored mapping entity through a two-way binding. Shift is
 * handled the same way in both directions: on write a shifted key text is chosen when the key
 * implies shift and Shift is held, and on read an implied shift is put back into the modifiers.
 */
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using Pro.UI.InputActions;
using ProPresenter.DO.Actions;
using VirtualKey = Pro.UI.InputActions.VirtualKey;

namespace ProPresenter.DO.InputActionMap;

/// <summary>
/// Serialization extension methods for converting InputAction to Protocol Buffer format.
/// </summary>
public static class InputActionSerializationExtensions
{
    extension(InputAction inputAction)
    {
        public KeyMapping? Serialize()
        {
            // Uncustomized actions yield null, which the group Serialize filters out with NonNull.
            if (!inputAction.IsCustomized) return null;

            // Keyboard is created even when there is no gesture, so a mapping with an empty key
            // still records its target below.
            KeyMapping map = new()
            {
                Keyboard = new KeyMapping.Types.ComputerKeyboard()
            };

            if (inputAction.KeyboardGesture is not null)
            {
                // Modifier flags, Shift included, are written as held; the shifted key text chosen
                // below does not remove Shift from them.
                map.Keyboard.KeyEquivalentModifierFlags.AddRange(inputAction.KeyboardGesture.Modifiers.ToProtoModifierFlags());

                VirtualKeyDataAttribute data = inputAction.KeyboardGesture.Key.GetData();

                // Example: for a key whose data has IsShiftImplied and a Shift+key gesture,
                // ShiftedSerializedValue is written; without Shift held, or for a key without
                // implied shift, SerializedValue is written.
                string serializedValue = data.IsShiftImplied && inputAction.KeyboardGesture.Modifiers.HasFlag(ModifierKeys.Shift)
                    ? data.ShiftedSerializedValue
                    : data.SerializedValue;

                map.Keyboard.KeyEquivalent = serializedValue;
            }

            // Cases are tried in order, so an action of Command type is stored as a menu item
            // whatever its class; at most one target field is set, and an action matching no case
            // keeps only its keyboard data.
            switch (inputAction)
            {
                case { Type: InputActionType.Command }:
                    map.MenuItem = inputAction.Identifier;
                    break;

                case ClearGroupInputAction clearGroupInputAction:
                    // A missing clear group id gives a null UUID and an empty name instead of
                    // throwing; the three cases below follow the same rule.
                    map.ClearGroupIdentifier = new KeyMapping.Types.CollectionElementTypeKey
                    {
                        ParameterUuid = clearGroupInputAction.ClearGroupId?.ID.ToUUID(),
                        ParameterName = clearGroupInputAction.ClearGroupId?.Name ?? string.Empty
                    };
                    break;

                case GroupLabelInputAction groupLabelInputAction:
                    map.GroupIdentifier = new KeyMapping.Types.CollectionElementTypeKey
                    {
                        ParameterUuid = groupLabelInputAction.GroupLabelId?.ID.ToUUID(),
                        ParameterName = groupLabelInputAction.GroupLabelId?.Name ?? string.Empty
                    };
                    break;

                case MacroInputAction macroInputAction:
                    map.MacroIdentifier = new KeyMapping.Types.CollectionElementTypeKey
                    {
                        ParameterUuid = macroInputAction.MacroId?.ID.ToUUID(),
                        ParameterName = macroInputAction.MacroId?.Name ?? string.Empty
                    };
                    break;

                case PropInputAction propInputAction:
                    map.PropIdentifier = new KeyMapping.Types.CollectionElementTypeKey
                    {
                        ParameterUuid = propInputAction.PropId?.ID.ToUUID(),
                        ParameterName = propInputAction.PropId?.Name ?? string.Empty
                    };
                    break;
            }

            return map;
        }
    }

    extension(InputActionGroupBase group)
    {
        public IEnumerable<KeyMapping> Serialize()
        {
            // Lazily evaluated, so each enumeration serializes the group's current actions again.
            return group.Select(i => i.Serialize()).NonNull();
        }
    }

    extension(InputAction action)
    {
        public void DeserializeKeyboardGesture(KeyMapping proto)
        {
            if (action is null || proto is null)
                return;

            ModifierKeys mods = proto.Keyboard.KeyEquivalentModifierFlags.ToModifierKeys();
            // isShiftImplied reports whether the key text matched a key's shifted form.
            VirtualKey vKey = VirtualKeyGestureExtensions.FindVirtualKey(proto.Keyboard.KeyEquivalent, out bool isShiftImplied);

            // Key text that matches no key clears the gesture, and any stored modifiers are
            // dropped with it.
            if (vKey == VirtualKey.None)
            {
                action.KeyboardGesture = null;
                return;
            }

            // If the shift was implied then set the shift modifier
            if (isShiftImplied && !mods.HasFlag(ModifierKeys.Shift))
                mods |= ModifierKeys.Shift;

            action.KeyboardGesture = VirtualKeyGesture.CreateKeyGesture(vKey, mods);
        }

        /// <summary>
        /// Keeps the action's keyboard gesture and its stored key mapping in step both ways. The
        /// mapping is written as Serialize writes it, under the action's target identifier, and read
        /// as DeserializeKeyboardGesture reads it.
        /// </summary>
        public ObjectBinder<InputAction, Pro.Entity.IKeyMapping> Bind(Pro.Entity.IKeyMapping entry, IUiScheduler scheduler)
            => new ObjectBinder<InputAction, Pro.Entity.IKeyMapping>(action, entry)
                .Bind(l => l.WhenPropertyChanges(nameof(InputAction.KeyboardGesture)),
                    r => r.Keyboard.WhenAnyValueChanges,
                    (l, r) =>
                    {
                        // The target identifier is rewritten on every gesture change so the entry
                        // stays tied to this action.
                        r.TargetIdentifier.Set(l.GetTargetIdentifier());
                        r.Keyboard.Value.KeyEquivalentModifierFlags.Set([.. l.KeyboardGesture?.Modifiers.ToEntityModifierFlags() ?? []]);
                        // Serialize is reused only for its key text; for an uncustomized action it
                        // returns null and the key equivalent is stored as an empty string.
                        r.Keyboard.Value.KeyEquivalent.Set(l.Serialize()?.Keyboard.KeyEquivalent ?? string.Empty);
                    },
                    (r, l) =>
                    {
                        ModifierKeys mods = r.Keyboard.Value.KeyEquivalentModifierFlags.Value.ToModifierKeys();
                        VirtualKey vKey = VirtualKeyGestureExtensions.FindVirtualKey(r.Keyboard.Value.KeyEquivalent.Value, out bool isShiftImplied);
                        // As in DeserializeKeyboardGesture: an unknown key clears the gesture, and an
                        // implied shift is added to the modifiers.
                        l.KeyboardGesture = vKey == VirtualKey.None
                            ? null
                            : VirtualKeyGesture.CreateKeyGesture(vKey, isShiftImplied ? mods | ModifierKeys.Shift : mods);
                    },
                    uiScheduler: scheduler.Scheduler);
    }

}
