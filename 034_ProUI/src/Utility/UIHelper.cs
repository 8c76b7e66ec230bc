/*
 * Tells whether a key event came from a text-entry control by matching the event's original source
 * type against a fixed list of text box and up-down types.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Controls;

namespace Pro.UI.Utility
{
    public static class UIHelper
    {
        public static bool IsInputRestricted(this KeyEventArgs e)
        {
            return IsInputRestricted(e.OriginalSource.GetType());
        }

        public static bool IsInputRestricted(this Type type)
        {
            // Contains matches the exact type and IsSubclassOf matches derived ones; IsSubclassOf
            // is false for a type itself, so both checks are needed.
            return InputBlacklist.Contains(type) || Array.Exists(InputBlacklist, t => type.IsSubclassOf(t));
        }

        private static Type[] InputBlacklist { get; } = {
            typeof(System.Windows.Controls.TextBox),
            typeof(System.Windows.Controls.RichTextBox),
            typeof(FormattedTextBox),
            typeof(IntegerUpDown),
            typeof(DoubleUpDown),
            typeof(ByteUpDown),
            typeof(FloatUpDown)
        };
    }
}
