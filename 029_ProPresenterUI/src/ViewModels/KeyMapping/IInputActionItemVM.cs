/*
 * Declares one bindable row of the key mapping list: an input action with its label, default and
 * current keyboard gestures and their display text, customized and conflict state with a message,
 * and detail text. ChangeKeyboardGestureCommand takes a KeyboardGestureCommandParameter, while the
 * clear command takes none.
 */
using System.ComponentModel;
using System.Windows.Input;

using Pro.UI.Components;
using Pro.UI.InputActions;

namespace ProPresenter.UI.ViewModels.KeyMapping;

public interface IInputActionItemVM : INotifyPropertyChanged
{
	/*******************************************/
	/*                Properties               */
	/*******************************************/
	#region Properties
	InputActionType Type { get; }
	string Label { get; }
	VirtualKeyGesture DefaultKeyboardGesture { get; }
	VirtualKeyGesture KeyboardGesture { get; }
	string DefaultKeyboardGestureText { get; }
	string KeyboardGestureText { get; }
	bool HasConflicts { get; }
	bool IsCustomized { get; }
	string ConflictMessage { get; }
	string DetailText { get; }
	#endregion Properties

	/*******************************************/
	/*                  Commands               */
	/*******************************************/
	ICommand<KeyboardGestureCommandParameter> ChangeKeyboardGestureCommand { get; }
	ICommand ClearKeyboardGestureCommand { get; }
}
