using System.Linq;
using System.Windows.Input;

namespace Pro.Common.Utility {
    public static class KeyboardHelper {
        // True when any of the given modifiers is held.
        public static bool IsModifierPressed(params ModifierKeys[] modifiers) =>
            modifiers.Any(m => (Keyboard.Modifiers & m) == m && m != ModifierKeys.None);

        public static bool IsModifierKey(Key key) => key is Key.LeftCtrl or Key.RightCtrl or Key.LeftShift or Key.RightShift
            or Key.LeftAlt or Key.RightAlt or Key.LWin or Key.RWin;
    }
}
