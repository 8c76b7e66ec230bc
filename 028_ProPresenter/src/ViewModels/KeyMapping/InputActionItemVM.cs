/*
 * Presents one input action in the key mapping list and turns captured key presses into a new
 * keyboard gesture. It exposes the action's label, its gestures, its customization and its
 * conflict state. Changes on the action are raised again under the linked names, so computed texts
 * such as DetailText refresh. When the action reports a failed gesture update, the user is told a
 * modifier is needed, except for secondary actions.
 */
using System.Linq;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.InputActions;
using ProPresenter.UI.ViewModels.KeyMapping;

namespace ProPresenter.ViewModels.KeyMapping
{
	public class InputActionItemVM : LinkedNotifyPropertyChangedBase, IInputActionItemVM
	{
		#region Properties
		private readonly IKeyGesturePrompt _prompt;
		private InputAction Action { get; }
		public InputActionType Type { get { return Action.Type; } }
		public string Label { get { return Action.AccessPath; } }
		public VirtualKeyGesture? DefaultKeyboardGesture { get { return Action.DefaultKeyboardGesture; } }
		public VirtualKeyGesture? KeyboardGesture { get { return Action.KeyboardGesture; } }
		public string DefaultKeyboardGestureText
		{
			get
			{
				if (Action.DefaultKeyboardGesture is not null)
				{ return LocalizedStrings.Get("KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_KEYBOARD_EQUIVALENT_tooltip", Action.DefaultKeyboardGesture.GestureText); }
				else
				{ return LocalizedStrings.Get("KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_NONE_tooltip"); }
			}
		}
		public string KeyboardGestureText { get { return Action.KeyboardGesture?.GestureText ?? string.Empty; } }
		public bool HasConflicts { get { return Action.HasConflicts; } }
		public bool IsCustomized { get { return Action.IsCustomized; } }
		public string ConflictMessage
		{
			get
			{
				if (!HasConflicts) return string.Empty;
				// The labels of the conflicting actions are joined with commas. For example,
				// conflicts labelled Copy and Cut give "Copy,Cut" as the second format argument.
				return LocalizedStrings.Get("KEYMAPPING_PREFERENCES_VALIDATION_CONFLICT_message", KeyboardGestureText, string.Join(",", Action.Conflicts.Select(a => a.Label).ToArray()));
			}
		}
		public string DetailText
		{
			get
			{
				// Without conflicts the detail shows the default shortcut text; with conflicts it
				// shows the conflict message instead.
				if (!HasConflicts) return DefaultKeyboardGestureText;
				return ConflictMessage;
			}
		}

		/// <summary>
		/// A new command instance is created on every read of this property.
		/// </summary>
		public Pro.UI.Components.ICommand<KeyboardGestureCommandParameter> ChangeKeyboardGestureCommand { get { return new RelayCommand<KeyboardGestureCommandParameter>(OnChangeKeyboardGestureCommand); } }
		public ICommand ClearKeyboardGestureCommand { get { return new RelayCommand(OnClearKeyboardGestureCommand); } }
		#endregion

		#region Constructor
		public InputActionItemVM(InputAction action, IKeyGesturePrompt prompt)
		{
			Action = action;
			_prompt = prompt;

			// Linked Properties
			LinkProperties(nameof(Action.KeyboardGesture), nameof(KeyboardGesture), nameof(KeyboardGestureText));
			LinkProperties(nameof(Action.DefaultKeyboardGesture), nameof(DefaultKeyboardGesture));
			LinkProperties(nameof(Action.IsCustomized), nameof(IsCustomized));        // Changed example, Reset -> Not Customized
			LinkProperties(nameof(Action.AccessPath), nameof(Label));                 // Change example, name of menu is changed
			LinkProperties(nameof(Action.DefaultKeyboardGesture), nameof(DefaultKeyboardGesture));      // Changed example, Shortcut -> Shortcut equivalent : None
			LinkProperties(nameof(Action.KeyboardGesture), nameof(KeyboardGesture));                     // Changed example, + -> {CTRL} {ALT} {CTRL} + -
			// HasConflicts drives ConflictMessage and DetailText, so all the derived texts are
			// listed to refresh together.
			LinkProperties(nameof(Action.HasConflicts), nameof(HasConflicts), nameof(ConflictMessage), nameof(DefaultKeyboardGestureText), nameof(DetailText));          // Changed example, HasConflicts changes, thus modify Detail text accordingliy
			Action.PropertyChanged += RaiseLinkedValues;
			Action.DidUpdateKeyGesture += Action_DidUpdateKeyGesture;
		}

		private void OnChangeKeyboardGestureCommand(KeyboardGestureCommandParameter param)
		{
			bool ctrlPressed = param.CtrlPressed;
			bool altPressed = param.AltPressed;
			bool shiftPressed = param.ShiftPressed;

			// While Alt is held, WPF reports Key.System and puts the real key in SystemKey.
			var key = param.Key == Key.System ? param.SystemKey : param.Key;


			ModifierKeys modifierKeys = 0;
			if (ctrlPressed)
			{ modifierKeys |= ModifierKeys.Control; }
			if (altPressed)
			{ modifierKeys |= ModifierKeys.Alt; }
			// Shift is kept only together with Ctrl or Alt. Shift+Ctrl+A gives Control|Shift,
			// while Shift+A alone gives no modifiers.
			if ((shiftPressed && (altPressed | ctrlPressed)))
			{ modifierKeys |= ModifierKeys.Shift; }

			// pressed ALONE in the box
			if (KeyboardHelper.IsModifierKey(key) || key == Key.System)
			{ return; }

			// Unsupported keys are ignored without any message.
			if (!VirtualKeyGestureExtensions.IsSupported(key, out var virtualKey))
			{ return; }
			Action.KeyboardGesture = VirtualKeyGesture.CreateKeyGesture(virtualKey, modifierKeys);
		}

		private void Action_DidUpdateKeyGesture(bool success)
		{ 
			// The prompt is called through a null check, so a missing prompt skips the message.
			if(success == false && Action.Type != InputActionType.SecondaryAction)
			{ _prompt?.ShowNeedsModifier(Label); }
		}
		
		private void OnClearKeyboardGestureCommand()
		{
			// Clearing to null makes KeyboardGestureText become an empty string.
			Action.KeyboardGesture = null;
		}
		#endregion
	}
}
