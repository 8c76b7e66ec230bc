/*
 * Injectable IMessageDialogService that passes every call straight to the static
 * MessageDialogService, so code using dependency injection gets the same dialogs, theming and
 * button handling as direct static callers. The instance holds no state, so creating one per
 * resolution is harmless. Each method adds only fixed argument choices, such as canClose, on top
 * of the static overload it calls.
 */
using System.Windows;

namespace Pro.UI.DialogService;

/// <summary>
/// Injectable wrapper that forwards to <see cref="MessageDialogService"/>.
/// </summary>
public class MessageDialogServiceInstance : IMessageDialogService
{
    /// <summary>
    /// canClose is fixed to true. The result is false when the dialog reports cancel or is already
    /// closing.
    /// </summary>
    public bool ShowDialog(string header, DependencyObject content, IEnumerable<ButtonDescriptor> buttons, DialogIcon dialogIcon, double? dialogWidth = null)
        => MessageDialogService.ShowDialog(header, content, buttons, dialogIcon, dialogWidth, true);

    /// <summary>
    /// The message is wrapped in left-aligned MessageContent before being shown.
    /// </summary>
    public bool ShowDialog(string header, string message, IEnumerable<ButtonDescriptor> buttons, DialogIcon dialogIcon)
        => MessageDialogService.ShowDialog(header, message, buttons, dialogIcon);

    public bool ShowDialog(string header, string heading, string message, IEnumerable<ButtonDescriptor> buttons, DialogIcon dialogIcon)
        => MessageDialogService.ShowDialog(header, heading, message, buttons, dialogIcon);

    /// <summary>
    /// Returns the enum value of the clicked button, or null if the window closed without a click
    /// or reported cancel; canClose is fixed to true.
    /// </summary>
    public T? ShowDialog<T>(string header, DependencyObject content, T buttons, T defaultButton, DialogIcon dialogIcon, T[]? orderedButtons = null, Dictionary<T, string[]>? placeholderContent = null) where T : struct, Enum
        => MessageDialogService.ShowDialog(header, content, buttons, defaultButton, dialogIcon, orderedButtons, placeholderContent, true);

    /// <summary>
    /// Uses DialogIcon.Default. Each set flag in buttons becomes one button, ordered by underlying
    /// value unless orderedButtons sets an order. For example, OK|Cancel with default OK gives two
    /// buttons, with OK as the default.
    /// </summary>
    public T? ShowDialog<T>(string header, string message, T buttons, T defaultButton, T[]? orderedButtons = null, Dictionary<T, string[]>? placeholderContent = null) where T : struct, Enum
        => MessageDialogService.ShowDialog(header, message, buttons, defaultButton, orderedButtons, placeholderContent);

    public T? ShowDialog<T>(string header, string heading, string message, T buttons, T defaultButton, T[]? orderedButtons = null, Dictionary<T, string[]>? placeholderContent = null) where T : struct, Enum
        => MessageDialogService.ShowDialog(header, heading, message, buttons, defaultButton, orderedButtons, placeholderContent);

    /// <summary>
    /// A stacking icon also centres the message and fixes the dialog width at 256 with height sized
    /// to content.
    /// </summary>
    public T? ShowDialog<T>(string header, string heading, string message, T buttons, T defaultButton, DialogIcon dialogIcon, T[]? orderedButtons = null, Dictionary<T, string[]>? placeholderContent = null) where T : struct, Enum
        => MessageDialogService.ShowDialog(header, heading, message, buttons, defaultButton, dialogIcon, orderedButtons, placeholderContent);

    /// <summary>
    /// Same as the message overload, but passes canClose false to the dialog.
    /// </summary>
    public T? ShowDialogNoClose<T>(string header, string message, T buttons, T defaultButton, T[]? orderedButtons = null, Dictionary<T, string[]>? placeholderContent = null) where T : struct, Enum
        => MessageDialogService.ShowDialogNoClose(header, message, buttons, defaultButton, orderedButtons, placeholderContent);

    /// <summary>
    /// Shows the window and returns it at once without waiting, so results must come from the
    /// buttons' actions or the window's events.
    /// </summary>
    public Window ShowDialogNonBlocking(string header, DependencyObject content, IEnumerable<ButtonDescriptor> buttons, DialogIcon? dialogIcon = null)
        => MessageDialogService.ShowDialogNonBlocking(header, content, buttons, dialogIcon);

    /// <summary>
    /// The callback runs on the window's Closed event with the clicked value, or null if no button
    /// was clicked.
    /// </summary>
    public Window ShowDialogNonBlocking<T>(string header, DependencyObject content, T buttons, T defaultButton, Action<T?> callBack, T[]? orderedButtons = null) where T : struct, Enum
        => MessageDialogService.ShowDialogNonBlocking(header, content, buttons, defaultButton, callBack, orderedButtons);

    public Window ShowDialogNonBlocking(string header, string message, IEnumerable<ButtonDescriptor> buttons)
        => MessageDialogService.ShowDialogNonBlocking(header, message, buttons);

    /// <summary>
    /// Unlike the content overload, this does not return the window.
    /// </summary>
    public void ShowDialogNonBlocking<T>(string header, string message, T buttons, T defaultButton, Action<T?> callBack, T[]? orderedButtons = null) where T : struct, Enum
        => MessageDialogService.ShowDialogNonBlocking(header, message, buttons, defaultButton, callBack, orderedButtons);

    /// <summary>
    /// True only when OK is clicked; with canCancel false, OK is the only button.
    /// </summary>
    public bool ShowSimpleContent(string header, DependencyObject content, bool canCancel = true)
        => MessageDialogService.ShowSimpleContent(header, content, canCancel);

    public bool ShowSimpleContent(string header, string message, bool canCancel = true)
        => MessageDialogService.ShowSimpleContent(header, message, canCancel);

    /// <summary>
    /// The empty header hides the title bar text and sets the window title to "DIALOG".
    /// </summary>
    public void ShowAlert(string message)
        => MessageDialogService.ShowAlert(message);

    public void ShowAlert(string heading, string message)
        => MessageDialogService.ShowAlert(heading, message);

    /// <summary>
    /// The full overload, where width and canClose are chosen by the caller.
    /// </summary>
    public bool ShowDialog(string header, DependencyObject content, IEnumerable<ButtonDescriptor> buttons, DialogIcon? dialogIcon = null, double? dialogWidth = null, bool canClose = true)
        => MessageDialogService.ShowDialog(header, content, buttons, dialogIcon, dialogWidth, canClose);
}
