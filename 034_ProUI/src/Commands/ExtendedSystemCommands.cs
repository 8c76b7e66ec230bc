using Pro.Localization;
using System.Windows.Input;

namespace Pro.UI.Commands
{
    /// <summary>
    /// This class complements the <see cref="System.Windows.Input.ApplicationCommands"/> class and may hold any new system command that flow through window manager.
    /// </summary>
    public static class ExtendedSystemCommands
    {
        #region RoutedCommands

        /// <summary>
        /// The <see cref="MinimizeCommand"/> command provides an XAML equivalent for Minimize Action, that is used to move a control in to Minimize state.
        /// </summary>        
        /// <remarks>
        /// <p>Suggested user-interface (UI) text: Minimize.</p>
        /// <p><c>Default Input Binding:</c></p>
        /// <list type="bullet">
        /// <item><b>KeyGesture</b>: None.</item>
        /// </list>
        /// <p><b>WPF Implementation:</b> You can use this command with <see cref="Button.Command" />, <see cref="Inline.Command"/>, and <see cref="InputBinding.Command"/>.</p>
        /// <p><b>ObjectArray Implementation:</b> by default this command works without having a target provided.</p>
        /// </remarks>
        public static RoutedUICommand MinimizeCommand { get; } = new RoutedUICommand(LocalizedStrings.Get("MAIN_MENU_WINDOW_MINIMIZE_title"), nameof(MinimizeCommand), typeof(ExtendedApplicationCommands));
        /// <summary>
        /// Maximize has no default key gesture and takes its text from the zoom entry of the window
        /// menu. Like Minimize, it registers ExtendedApplicationCommands as its owner type, so
        /// lookups by owner type find it there and not under this class.
        /// </summary>
        public static RoutedUICommand MaximizeCommand { get; } = new RoutedUICommand(LocalizedStrings.Get("MAIN_MENU_WINDOW_ZOOM_windows_title"), nameof(MaximizeCommand), typeof(ExtendedApplicationCommands));
        /// <summary>
        /// Restore follows the same pattern, with no gesture, text read once at type initialization
        /// and ExtendedApplicationCommands as owner. The three window commands only raise routed
        /// events; a window or a handler bound to them has to change the window state itself.
        /// </summary>
        public static RoutedUICommand RestoreCommand { get; } = new RoutedUICommand(LocalizedStrings.Get("MAIN_MENU_WINDOW_RESTORE_title"), nameof(RestoreCommand), typeof(ExtendedApplicationCommands));
        #endregion
    }
}
