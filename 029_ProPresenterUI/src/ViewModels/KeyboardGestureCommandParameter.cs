/*
 * Holds one keyboard gesture as a command parameter: three modifier flags plus Key and SystemKey,
 * all set once in the constructor and read-only afterward.
 */
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public class KeyboardGestureCommandParameter
    {
        public bool CtrlPressed { get; }

        public bool AltPressed { get; }

        public bool ShiftPressed { get; }

        public Key Key { get; }

        /// <summary>
        /// Kept apart from Key; the constructor copies both as given and never reconciles them.
        /// </summary>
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
