using System.ComponentModel;
using System.Windows.Input;
using Pro.UI.Components;
using Pro.UI.InputActions;

namespace ProPresenter.UI.ViewModels
{
    public interface IInputActionItemVM : INotifyPropertyChanged
    {
        /// <summary>
        /// The type of input.
        /// </summary>
        InputActionType Type { get; }

        /// <summary>
        /// The label for this input to be displayed in the list view.
        /// </summary>
        string Label { get; }

        /// <summary>
        /// Get the built-in default keyboard gesture.
        /// </summary>
        VirtualKeyGesture DefaultKeyboardGesture { get; }

        /// <summary>
        /// The keyboard gesture for this input.
        /// </summary>
        VirtualKeyGesture KeyboardGesture { get; }

        /// <summary>
        /// A text representation of the default keyboard gesture.
        /// </summary>
        string DefaultKeyboardGestureText { get; }

        /// <summary>
        /// A text representation of the keyboard gesture.
        /// </summary>
        string KeyboardGestureText { get; }

        /// <summary>
        /// When true, this ViewModel has conflicts and should display an indicator.
        /// </summary>
        bool HasConflicts { get; }

        /// <summary>
        /// When true, this ViewModel has customized keys/controller buttons.
        /// </summary>
        bool IsCustomized { get; }
        /// <summary>
        /// Text shown with the conflict indicator when HasConflicts is true.
        /// </summary>
        string ConflictMessage { get; }

        /// <summary>
        /// Additional detail text that can and should change if KeyboardGestureText changes.
        /// </summary>
        string DetailText { get; }
        
        /// <summary>
        /// The parameter carries the new gesture to assign to this action.
        /// </summary>
        ICommand<KeyboardGestureCommandParameter> ChangeKeyboardGestureCommand { get; }
        /// <summary>
        /// Removes the gesture; DefaultKeyboardGesture stays as it is.
        /// </summary>
        ICommand ClearKeyboardGestureCommand { get; }
    }
}
