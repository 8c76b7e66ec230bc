/*
 * Wraps an InputAction as one row of a key mapping list, exposing its label, gestures and conflict
 * text. Changes on the action are re-raised under this view model's property names, so derived
 * text such as DetailText refreshes. Key presses from the UI are turned into a new gesture on the
 * action, and a failed update shows a prompt that a modifier is needed, except for menu actions.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.InputActions;

namespace ProPresenter.ViewModels
{
	public class InputActionItemVM : LinkedNotifyPropertyChangedBase, UI.ViewModels.IInputActionItemVM
	{
		#region Properties

		private InputAction Action { get; }

		public InputActionType Type => Action.Type;

		public string Label => Action.AccessPath;

		public VirtualKeyGesture DefaultKeyboardGesture => Action.DefaultKeyboardGesture;

		public VirtualKeyGesture KeyboardGesture => Action.KeyboardGesture;

		/// <summary>
		/// Shows the default shortcut's gesture text, or the localized "none" text when the action
		/// has no default.
		/// </summary>
		public string DefaultKeyboardGestureText
			=> Action.DefaultKeyboardGesture is { } s
				? LocalizedStrings.Get("KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_KEYBOARD_EQUIVALENT_tooltip", s.GestureText)
				: LocalizedStrings.Get("KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_NONE_tooltip");

		public string KeyboardGestureText => Action.KeyboardGesture?.GestureText ?? string.Empty;

		public bool HasConflicts => Action.HasConflicts;

		public bool IsCustomized => Action.IsCustomized;

		/// <summary>
		/// Lists the labels of all conflicting actions, joined by commas, after the current gesture
		/// text.
		/// </summary>
		public string ConflictMessage => HasConflicts
			? LocalizedStrings.Get("KEYMAPPING_PREFERENCES_VALIDATION_CONFLICT_message", KeyboardGestureText, string.Join(",", Action.Conflicts.Select(a => a.Label).ToArray()))
			: string.Empty;

		/// <summary>
		/// Shows the conflict message while there are conflicts, otherwise the default shortcut
		/// text.
		/// </summary>
		public string DetailText => HasConflicts ? ConflictMessage : DefaultKeyboardGestureText;
		#endregion // Properties

		/// <summary>
		/// Each read of this property builds a new command instance.
		/// </summary>
		public ICommand<UI.ViewModels.KeyboardGestureCommandParameter> ChangeKeyboardGestureCommand
			=> new RelayCommand<UI.ViewModels.KeyboardGestureCommandParameter>(OnChangeKeyboardGestureCommand);

		public System.Windows.Input.ICommand ClearKeyboardGestureCommand => new RelayCommand(OnClearKeyboardGestureCommand);

		private readonly IKeyGesturePrompt _prompt;

		public InputActionItemVM(InputAction action, IKeyGesturePrompt prompt)
		{
			Action = action;
			_prompt = prompt;

			// Each call pairs a source property name with the names to raise again, so a change to
			// KeyboardGesture also refreshes KeyboardGestureText.
			LinkProperties(nameof(KeyboardGesture), nameof(KeyboardGesture), nameof(KeyboardGestureText));
			LinkProperties(nameof(DefaultKeyboardGesture), nameof(DefaultKeyboardGesture));
			LinkProperties(nameof(IsCustomized), nameof(IsCustomized));
			LinkProperties(nameof(Action.AccessPath), nameof(Label));
			LinkProperties(nameof(Action.DefaultKeyboardGesture), nameof(DefaultKeyboardGesture));
			LinkProperties(nameof(Action.KeyboardGesture), nameof(KeyboardGesture));
			LinkProperties(nameof(HasConflicts), 
				nameof(HasConflicts), 
				nameof(ConflictMessage), 
				nameof(DefaultKeyboardGestureText), 
				nameof(DetailText));
			// Property changes on the action are routed through the links set up above.
			Action.PropertyChanged += RaiseLinkedValues;
			Action.DidUpdateKeyGesture += Action_DidUpdateKeyGesture;
		}

		private void OnChangeKeyboardGestureCommand(UI.ViewModels.KeyboardGestureCommandParameter param)
		{
			var ctrlPressed = param.CtrlPressed;
			var altPressed = param.AltPressed;
			var shiftPressed = param.ShiftPressed;
			// Alt combinations arrive as Key.System, with the real key in SystemKey.
			var key = param.Key == Key.System ? param.SystemKey : param.Key;

			var mods = ModifierKeys.None;

			if (ctrlPressed) mods |= ModifierKeys.Control;
			if (altPressed) mods |= ModifierKeys.Alt;
			// Shift counts only together with Ctrl or Alt: Shift+A gives plain A, while
			// Ctrl+Shift+A gives Control and Shift.
			if (shiftPressed && (altPressed || ctrlPressed)) mods |= ModifierKeys.Shift;

			//if a modifier key alone is pressed, keep the dialog open
			if (KeyboardHelper.IsModifierKey(key) || key == Key.System) return;

			// Keys that are not supported leave the current gesture unchanged.
			if (key.IsSupported(out var virtualKey))
			{
				Action.KeyboardGesture = VirtualKeyGesture.CreateKeyGesture(virtualKey, mods);
			}
		}

		private void Action_DidUpdateKeyGesture(bool success)
		{
			// Failed updates on menu actions are ignored, and no prompt shows when none was
			// supplied.
			if (!success && Action.Type != InputActionType.Menu)
			{
				_prompt?.ShowNeedsModifier(Label);
			}
		}

		private void OnClearKeyboardGestureCommand()
		{
			Action.KeyboardGesture = null;
		}
	}
}
