/*
 * Converts input actions to and from the KeyMapping protobuf form used for key mapping
 * persistence. Serialize writes only customized actions. It stores the keyboard gesture and then
 * one identifier that depends on the action's kind: a menu identifier, or a UUID-and-name key for
 * a clear group, group label, macro or prop. DeserializeKeyboardGesture restores only the gesture
 * from a KeyMapping, re-adding Shift when the stored key equivalent implies it, so a round trip
 * keeps the same gesture.
 */
using Pro.SerializationInterop.RVProtoData;
using Pro.UI.InputActions;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.DO.Utility;
using static Pro.UI.InputActions.VirtualKeyGestureExtensions;
using static Pro.UI.InputActions.InputActionExtensions;

namespace ProPresenter.DO.InputActionMap;

    public static class InputActionSerializationExtensions
    {
        #region Serialize

        public static KeyMapping? Serialize(this InputAction inputAction)
        {
            // Uncustomized actions produce null, so only changed bindings are written.
            if (!inputAction.IsCustomized)
            {
                return null;
            }

            // The Keyboard message is always created, even when the action has no gesture, so
            // readers can access proto.Keyboard without a null check.
            var keyMapping = new KeyMapping()
            {
                Keyboard = new KeyMapping.Types.ComputerKeyboard()
            };
            if (inputAction.KeyboardGesture is not null)
            {

                keyMapping.Keyboard.KeyEquivalentModifierFlags.AddRange(inputAction.KeyboardGesture.Modifiers.ToProtoModifierFlags());
                var keyData = inputAction.KeyboardGesture.Key.GetData();
                // When the key has a shifted form and Shift is held, the shifted value is stored.
                // On reading, FindVirtualKey reports isShiftImplied for that value, and Shift is
                // restored.
                keyMapping.Keyboard.KeyEquivalent = keyData.IsShiftImplied && inputAction.KeyboardGesture.Modifiers.HasFlag(System.Windows.Input.ModifierKeys.Shift) ? keyData.ShiftedSerializedValue : keyData.SerializedValue;
            }

            // The branches are checked in order and only the first match writes an identifier; an
            // action that matches none still returns a mapping that holds only the keyboard data.
            if (inputAction.Type == InputActionType.Menu)
            {
                keyMapping.MenuItem = inputAction.Identifier;
            }
            else if (inputAction is ClearGroupInputAction cgi)
            {
                keyMapping.ClearGroupIdentifier = new KeyMapping.Types.CollectionElementTypeKey
                {
                    ParameterUuid = cgi.ClearGroupId?.ID.ToUUID(),
                    ParameterName = cgi.ClearGroupId?.Name ?? string.Empty,
                };
            }
            else if (inputAction is GroupLabelInputAction ggi)
            {
                keyMapping.GroupIdentifier = new KeyMapping.Types.CollectionElementTypeKey
                {
                    ParameterUuid = ggi.GroupLabelId?.ID.ToUUID(),
                    ParameterName = ggi.GroupLabelId?.Name ?? string.Empty,
                };
            }
            else if (inputAction is MacroInputAction mai)
            {
                keyMapping.MacroIdentifier = new KeyMapping.Types.CollectionElementTypeKey
                {
                    ParameterUuid = mai.MacroId?.ID.ToUUID(),
                    ParameterName = mai.MacroId?.Name ?? string.Empty,
                };
            }
            else if (inputAction is PropInputAction pia)
            {
                keyMapping.PropIdentifier = new KeyMapping.Types.CollectionElementTypeKey
                {
                    ParameterUuid = pia.PropId?.ID.ToUUID(),
                    ParameterName = pia.PropId?.Name ?? string.Empty,
                };
            }

            return keyMapping;
        }

        public static IEnumerable<KeyMapping> Serialize(this InputActionGroupBase group)
        {
            // Select is deferred, so each action is serialized when the sequence is enumerated;
            // the null results from uncustomized actions are passed through NonNull.
            return group.Select(i => i.Serialize()).NonNull();
        }

        #endregion

        #region Deserialize

        public static void DeserializeKeyboardGesture(this InputAction action, KeyMapping proto)
        {
            if (action is null || proto is null)
            {
                return;
            }

            var modifierKeys = proto.Keyboard.KeyEquivalentModifierFlags.ToModifierKeys();
            VirtualKey key = proto.Keyboard.KeyEquivalent.FindVirtualKey(out bool isShiftImplied);

            // A key equal to IgnoreKeyGesture clears any existing gesture instead of assigning
            // one.
            if (key == VirtualKey.IgnoreKeyGesture)
            {
                action.KeyboardGesture = null;
                return;
            }
            // This mirrors Serialize: a shifted key equivalent implies Shift even when the stored
            // modifier flags lack it, so the flag is added back.
            if (isShiftImplied && !modifierKeys.HasFlag(System.Windows.Input.ModifierKeys.Shift))
            {
                modifierKeys |= System.Windows.Input.ModifierKeys.Shift;
            }

            action.KeyboardGesture = VirtualKeyGesture.CreateKeyGesture(key, modifierKeys);
        }

        #endregion
    }
