using Pro.Localization;
using System.Collections.Generic;
using System.Windows.Input;

namespace Pro.UI.Commands
{
    /// <summary>
    /// This class complements the <see cref="System.Windows.Input.ApplicationCommands"/> class and may hold any command required in any views but not generic to the system.
    /// </summary>
    public static class ExtendedApplicationCommands
    {
        /// <summary>
        /// Wraps one gesture in a collection, for commands declared outside this class.
        /// </summary>
        public static InputGestureCollection AsCollection(InputGesture gesture) => CommonApplicationCommands.AsCollection(gesture);

        #region RoutedCommands

        /// <summary>
        /// The <see cref=” NavigateUpCommand “/> provides an XAML equivalent for Up-Arrow key Action, that is used to navigate the current layout.
        /// </summary>
        /// <remarks>
        /// <p>Suggested user-interface (UI) text: navigate up.</p>
        /// <p><c>Default Input Binding:</c></p>
        /// <list type="bullet">
        /// <item><b>KeyGesture</b>: <see cref="Key.Up"/>.</item>
        /// </list>
        /// <p><b>WPF Implementation:</b> You can use this command with <see cref="Button.Command" />, <see cref="Inline.Command"/>, and <see cref="InputBinding.Command"/>.</p>
        /// <p><b>ObjectArray Implementation:</b> by default this command works without having a target provided.</p>
        /// </remarks>
        public static RoutedCommand NavigateUpCommand { get; } = new RoutedCommand(nameof(NavigateUpCommand), typeof(ExtendedApplicationCommands), new KeyGesture(Key.Up).AsCollection());
        /// <summary>
        /// The <see cref=” NavigateDownCommand “/> provides an XAML equivalent for Down-Arrow key Action, that is used to navigate the current layout.
        /// </summary>
        /// <remarks>
        /// <p>Suggested user-interface (UI) text: navigate down.</p>
        /// <p><c>Default Input Binding:</c></p>
        /// <list type="bullet">
        /// <item><b>KeyGesture</b>: <see cref="Key.Down"/>.</item>
        /// </list>
        /// <p><b>WPF Implementation:</b> You can use this command with <see cref="Button.Command" />, <see cref="Inline.Command"/>, and <see cref="InputBinding.Command"/>.</p>
        /// <p><b>ObjectArray Implementation:</b> by default this command works without having a target provided.</p>
        /// </remarks>
        public static RoutedCommand NavigateDownCommand { get; } = new RoutedCommand(nameof(NavigateDownCommand), typeof(ExtendedApplicationCommands), new KeyGesture(Key.Down).AsCollection());
        /// <summary>
        /// The <see cref="PasteAndMatchStyle"/> command provides an XAML equivalent for Paste And Match Style Action, that is used to paste text with formatting acquired from the original text.
        /// </summary>        
        /// <remarks>
        /// <p>Suggested user-interface (UI) text: Paste And Match Style.</p>
        /// <p><c>Default Input Binding:</c></p>
        /// <list type="bullet">
        /// <item><b>KeyGesture</b>: Alt + V .</item>
        /// </list>
        /// <p><b>WPF Implementation:</b> You can use this command with <see cref="Button.Command" />, <see cref="Inline.Command"/>, and <see cref="InputBinding.Command"/>.</p>
        /// <p><b>ObjectArray Implementation:</b> by default this command works without having a target provided.</p>
        /// </remarks>
        public static RoutedUICommand PasteAndMatchStyle { get; } = new RoutedUICommand(LocalizedStrings.Get("GLOBAL_PASTE_AND_MATCH_STYLE_ACTION"), nameof(PasteAndMatchStyle), typeof(ExtendedApplicationCommands), new KeyGesture(Key.V, ModifierKeys.Alt).AsCollection());

        /// <summary>
        /// Duplicate is bound to Ctrl+D. The text is fetched from the localization strings once,
        /// when the static initializer runs, so a later change of language does not update the
        /// command text. If the key is missing, the text is whatever the lookup returns for it.
        /// </summary>
        public static RoutedUICommand Duplicate { get; } = new RoutedUICommand(LocalizedStrings.Get("MAIN_MENU_EDIT_DUPLICATE_title"), nameof(Duplicate), typeof(ExtendedApplicationCommands), new KeyGesture(Key.D, ModifierKeys.Control).AsCollection());
        /// <summary>
        /// Deselect All uses the same D key as Duplicate plus Shift, so Ctrl+Shift+D. Both gestures
        /// have to keep their distinct modifier sets, or one key press would match both commands.
        /// Its text, like that of Duplicate, is read once at type initialization.
        /// </summary>
        public static RoutedUICommand DeselectAll { get; } = new RoutedUICommand(LocalizedStrings.Get("MAIN_MENU_EDIT_DESELECT_ALL_title"), nameof(DeselectAll), typeof(ExtendedApplicationCommands), new KeyGesture(Key.D, ModifierKeys.Control | ModifierKeys.Shift).AsCollection());

        /// <summary>
        /// The <see cref="Rename"/> command provides an XAML equivalent for Rename Action, that is used to change name of shapes on canvas.
        /// </summary>        
        /// <remarks>
        /// <p>Suggested user-interface (UI) text: Rename.</p>
        /// <p><c>Default Input Binding:</c></p>
        /// <list type="bullet">
        /// <item><b>KeyGesture</b>: None .</item>
        /// </list>
        /// <p><b>WPF Implementation:</b> You can use this command with <see cref="Button.Command" />, <see cref="Inline.Command"/>, and <see cref="InputBinding.Command"/>.</p>
        /// <p><b>ObjectArray Implementation:</b> by default this command works without having a target provided.</p>
        /// </remarks>
        public static RoutedUICommand Rename { get; } = new RoutedUICommand(LocalizedStrings.Get("GLOBAL_RENAME_MENU_ITEM_title"), nameof(Rename), typeof(ExtendedApplicationCommands));

        /// <summary>
        /// The <see cref=” SubmitCommand “/> provides an XAML equivalent for Enter key Action, that is normally used to submit form.
        /// </summary>
        /// <remarks>
        /// <p>Suggested user-interface (UI) text: submit.</p>
        /// <p><c>Default Input Binding:</c></p>
        /// <list type="bullet">
        /// <item><b>KeyGesture</b>: <see cref="Key.Return"/>.</item>
        /// </list>
        /// <p><b>WPF Implementation:</b> You can use this command with <see cref="Button.Command" />, <see cref="Inline.Command"/>, and <see cref="InputBinding.Command"/>.</p>
        /// <p><b>ObjectArray Implementation:</b> by default this command works without having a target provided.</p>
        /// </remarks>
        public static RoutedCommand SubmitCommand { get; } = new RoutedCommand(nameof(SubmitCommand), typeof(ExtendedApplicationCommands), new KeyGesture(Key.Return).AsCollection());

        #endregion
    }
}
