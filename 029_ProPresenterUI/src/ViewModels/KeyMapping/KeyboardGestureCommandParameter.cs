/*
 * An immutable snapshot of a key press: three modifier flags plus Key and SystemKey. All are fixed
 * at construction and exposed only through getter-only properties, so the object can be passed
 * around as a command parameter.
 */
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.KeyMapping
{
    public class KeyboardGestureCommandParameter
    {
        public bool CtrlPressed { get; }
        public bool AltPressed { get; }
        public bool ShiftPressed { get; }
        public Key Key { get; }
        public Key SystemKey { get; }

        public KeyboardGestureCommandParameter(bool ctrlPressed, bool altPressed, bool shiftPressed, Key key, Key systemKey)
        {
            CtrlPressed = ctrlPressed;
            AltPressed = altPressed;
            ShiftPressed = shiftPressed;
            Key = key;
            SystemKey = systemKey;
        }
    }
}
