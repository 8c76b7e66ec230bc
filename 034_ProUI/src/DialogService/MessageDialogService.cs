using System.Windows;
using Pro.UI.Utility;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Extensions;
using Pro.Common.Operations;
using Pro.Localization;
using static Pro.UI.Themes.Brushes;

namespace Pro.UI.DialogService;

/// <summary>
/// A service that allows for dialogs with arbitrary content to be shown. This class handles
/// theming and transitions but allows you to provide arbitrary content.
/// </summary>
public static class MessageDialogService
{
    /// <summary>
    /// Width applied to dialogs whose icon stacks content above the text; the height then follows
    /// the content.
    /// </summary>
    private const double StackedDialogWidth = 256;

    /// <summary>
    /// Shows a modal dialog with custom content.
    /// </summary>
    /// <param name="header">The dialog's header. Can be hidden using a theme resource value</param>
    /// <param name="content">Content of the dialog</param>
    /// <param name="buttons">The buttons to be shown as operating actions</param>
    /// <param name="dialogIcon">The icon to be shown for content</param>
    /// <param name="dialogWidth">Optional max width for the in case of adaptive content</param>
    /// <param name="canClose">True to allow for the window to be closed otherwise false</param>
    public static bool ShowDialog(string header, DependencyObject content, IEnumerable<ButtonDescriptor> buttons, DialogIcon? dialogIcon = null, double? dialogWidth = null, bool canClose = true)
    {
        // Brings the main window to the front first so the dialog opens over the application, not
        // over some other window; skipped when no main window is found.
        WindowHelper.MainWindow()?.Activate();
        dialogIcon ??= DialogIcon.Default;

        // The header, icon and stacking layout are fixed here, before buttons are added, so the
        // template already knows its layout when each button is appended.
        DialogTemplate customMessageDialog = GenerateTemplate(content, header, dialogIcon);
        // this maps the button descriptors to buttons and adds them to the dialog
        buttons.Select(b => GenerateButton(b, customMessageDialog)).ForEach(customMessageDialog.AddButton);

        if (dialogWidth != null)
        {
            customMessageDialog.MaxWidth = dialogWidth.Value;
        }
        customMessageDialog.CanClose = canClose;

        // A dialog already closing before it is shown counts as declined, and ShowDialog is never
        // called on it.
        if (customMessageDialog.IsClosing)
        {
            return false;
        }

        // show modally
        customMessageDialog.ShowDialog();
        // True unless the dialog ended cancelled; closing through a plain button leaves IsCancel
        // false.
        return !customMessageDialog.IsCancel;
    }

    /// <summary>
    /// Shows a modal dialog with a text content.
    /// </summary>
    /// <param name="header">The dialog's header. Can be hidden using a theme resource value</param>
    /// <param name="message">Text content of the dialog</param>
    /// <param name="buttons">The buttons to be shown as operating actions</param>
    /// <param name="dialogIcon">The icon to be shown next to the message</param>
    public static bool ShowDialog(string header, string message, IEnumerable<ButtonDescriptor> buttons, DialogIcon dialogIcon)
    {
        MessageContent messageContent = GenerateMessageContent(message);
        return ShowDialog(header, messageContent, buttons, dialogIcon);
    }

    /// <summary>
    /// Shows a modal dialog with a text content.
    /// </summary>
    /// <param name="header">The dialog's header. Can be hidden using a theme resource value</param>
    /// <param name="heading">The heading to be shown above the message</param>
    /// <param name="message">Text content of the dialog</param>
    /// <param name="buttons">The buttons to be shown as operating actions</param>
    /// <param name="dialogIcon">The icon to be shown next to the message</param>
    public static bool ShowDialog(string header, string heading, string message, IEnumerable<ButtonDescriptor> buttons, DialogIcon dialogIcon = null!)
    {
        MessageContent messageContent = GenerateMessageContent(message, heading);
        return ShowDialog(header, messageContent, buttons, dialogIcon);
    }

    /// <summary>
    /// Shows a modal dialog with arbitrary content.
    /// </summary>
    /// <typeparam name="T">A flag enum to describe all buttons</typeparam>
    /// <param name="header">The dialog's header. Can be hidden using a theme resource value</param>
    /// <param name="content">The content of the dialog</param>
    /// <param name="buttons">The buttons to be shown</param>
    /// <param name="defaultButton">The default button of the dialog</param>
    /// <param name="dialogIcon">The dialog's icon</param>
    /// <param name="orderedButtons">Set to null for show buttons ordered by underlying value or specified as a non-empty array to order buttons based on their index </param>
    /// <param name="placeholderContent">Contents used to replace button text contents similar to string.Format</param>
    /// <param name="canClose">True to allow for the window to be closed otherwise false</param>
    public static T? ShowDialog<T>(string header, DependencyObject content, T buttons, T defaultButton, DialogIcon? dialogIcon = null, T[]? orderedButtons = null, Dictionary<T, string[]>? placeholderContent = null, bool canClose = true) where T : struct, Enum
    {
        WindowHelper.MainWindow()?.Activate();
        // Stays null until a button's action runs, so closing the window without a button yields
        // null.
        T? result = null;
        IEnumerable<ButtonDescriptor> buttonDescriptors = GetButtonValues(buttons, orderedButtons)
            .Select(b => GenerateButtonDescriptor(b, defaultButton, () => result = b, placeholderContent));
        dialogIcon ??= DialogIcon.Default;

        // A cancelled dialog resets result to null even if a button action already set it.
        if (!ShowDialog(header, content, buttonDescriptors, dialogIcon, null, canClose))
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Shows a modal dialog with a text content.
    /// </summary>
    /// <typeparam name="T">A flag enum to describe all buttons</typeparam>
    /// <param name="header">The dialog's header. Can be hidden using a theme resource value</param>
    /// <param name="message">Text content of the dialog</param>
    /// <param name="buttons">The buttons to be shown</param>
    /// <param name="defaultButton">The default button of the dialog</param>
    /// <param name="orderedButtons">Set to null for show buttons ordered by underlying value or specified as a non-empty array to order buttons based on their index </param>
    /// <param name="placeholderContent">Contents used to replace button text contents similar to string.Format</param>
    public static T? ShowDialog<T>(string header, string message, T buttons, T defaultButton, T[]? orderedButtons = null, Dictionary<T, string[]>? placeholderContent = null) where T : struct, Enum
    {
        MessageContent messageContent = GenerateMessageContent(message);
        return ShowDialog(header, messageContent, buttons, defaultButton, DialogIcon.Default, orderedButtons, placeholderContent);
    }

    /// <summary>
    /// Shows a modal dialog with a text content with no close/cancel option.
    /// </summary>
    /// <typeparam name="T">A flag enum to describe all buttons</typeparam>
    /// <param name="header">The dialog's header. Can be hidden using a theme resource value</param>
    /// <param name="message">Text content of the dialog</param>
    /// <param name="buttons">The buttons to be shown</param>
    /// <param name="defaultButton">The default button of the dialog</param>
    /// <param name="orderedButtons">Set to null for show buttons ordered by underlying value or specified as a non-empty array to order buttons based on their index </param>
    /// <param name="placeholderContent">Contents used to replace button text contents similar to string.Format</param>
    public static T? ShowDialogNoClose<T>(string header, string message, T buttons, T defaultButton, T[]? orderedButtons = null, Dictionary<T, string[]>? placeholderContent = null) where T : struct, Enum
    {
        MessageContent messageContent = GenerateMessageContent(message);
        return ShowDialog(header, messageContent, buttons, defaultButton, DialogIcon.Default, orderedButtons, placeholderContent, false);
    }

    /// <summary>
    /// Shows a modal dialog with a text content.
    /// </summary>
    /// <typeparam name="T">A flag enum to describe all buttons</typeparam>
    /// <param name="header">The dialog's header. Can be hidden using a theme resource value</param>
    /// <param name="heading">The heading to be shown above the message</param>
    /// <param name="message">Text content of the dialog</param>
    /// <param name="buttons">The buttons to be shown</param>
    /// <param name="defaultButton">The default button of the dialog</param>
    /// <param name="orderedButtons">Set to null for show buttons ordered by underlying value or specified as a non-empty array to order buttons based on their index </param>
    /// <param name="placeholderContent">Contents used to replace button text contents similar to string.Format</param>
    public static T? ShowDialog<T>(string header, string heading, string message, T buttons, T defaultButton, T[]? orderedButtons = null, Dictionary<T, string[]>? placeholderContent = null) where T : struct, Enum
    {
        MessageContent messageContent = GenerateMessageContent(message, heading);
        return ShowDialog(header, messageContent, buttons, defaultButton, DialogIcon.Default, orderedButtons, placeholderContent);
    }

    /// <summary>
    /// Shows a modal dialog with a text content.
    /// </summary>
    /// <typeparam name="T">A flag enum to describe all buttons</typeparam>
    /// <param name="header">The dialog's header. Can be hidden using a theme resource value</param>
    /// <param name="heading">The heading to be shown above the message</param>
    /// <param name="message">Text content of the dialog</param>
    /// <param name="buttons">The buttons to be shown</param>
    /// <param name="defaultButton">The default button of the dialog</param>
    /// <param name="dialogIcon">Dialog icon to be shown</param>
    /// <param name="orderedButtons">Set to null for show buttons ordered by underlying value or specified as a non-empty array to order buttons based on their index </param>
    /// <param name="placeholderContent">Contents used to replace button text contents similar to string.Format</param>
    public static T? ShowDialog<T>(string header, string heading, string message, T buttons, T defaultButton, DialogIcon dialogIcon, T[]? orderedButtons = null, Dictionary<T, string[]>? placeholderContent = null) where T : struct, Enum
    {
        // This overload also passes the icon to the message content, so a stacking icon centres
        // the text.
        MessageContent messageContent = GenerateMessageContent(message, heading, dialogIcon);
        return ShowDialog(header, messageContent, buttons, defaultButton, dialogIcon, orderedButtons, placeholderContent);
    }

    /// <summary>
    /// Shows non blocking dialog
    /// </summary>
    /// <param name="header">The dialog's header. Can be hidden using a theme resource value</param>
    /// <param name="content">Content of the dialog</param>
    /// <param name="buttons">The buttons to be shown as operating actions</param>
    /// <param name="dialogIcon">The icon to be shown for content</param>
    public static Window ShowDialogNonBlocking(string header, DependencyObject content, IEnumerable<ButtonDescriptor> buttons, DialogIcon? dialogIcon = null)
    {
        WindowHelper.MainWindow()?.Activate();

        DialogTemplate customMessageDialog = GenerateTemplate(content, header, dialogIcon ?? DialogIcon.Default);
        // this maps the button descriptors to buttons and adds them to the dialog
        buttons.Select(b => GenerateButton(b, customMessageDialog)).ForEach(customMessageDialog.AddButton);

        customMessageDialog.Show();
        return customMessageDialog;
    }

    /// <summary>
    /// Shows non blocking dialog
    /// </summary>
    /// <typeparam name="T">A flag enum to describe all buttons</typeparam>
    /// <param name="header">The dialog's header. Can be hidden using a theme resource value</param>
    /// <param name="content">Content of the dialog</param>
    /// <param name="buttons">The buttons to be shown</param>
    /// <param name="defaultButton">The default button of the dialog</param>
    /// <param name="callBack">The callback if a button was clicked onto handle</param>
    /// <param name="orderedButtons">Set to null for show buttons ordered by underlying value or specified as a non-empty array to order buttons based on their index </param>
    public static Window ShowDialogNonBlocking<T>(string header, DependencyObject content, T buttons, T defaultButton, Action<T?> callBack, T[]? orderedButtons = null) where T : struct, Enum
    {
        // Captured by the button actions and read only when the window closes, because this call
        // returns before any click.
        T? result = null;
        IEnumerable<ButtonDescriptor> buttonDescriptors = GetButtonValues(buttons, orderedButtons)
            .Select(b => GenerateButtonDescriptor(b, defaultButton, () => result = b));

        // No icon is passed, so the default icon is used.
        Window dialog = ShowDialogNonBlocking(header, content, buttonDescriptors);
        // Runs on every close, including the window's own close button, in which case the callback
        // receives null.
        dialog.Closed += (_, _) => callBack?.Invoke(result);
        return dialog;
    }

    /// <summary>
    /// Shows non blocking dialog
    /// </summary>
    /// <param name="header">The dialog's header. Can be hidden using a theme resource value</param>
    /// <param name="message">Text content of the dialog</param>
    /// <param name="buttons">The buttons to be shown as operating actions</param>
    public static Window ShowDialogNonBlocking(string header, string message, IEnumerable<ButtonDescriptor> buttons)
    {
        MessageContent messageContent = GenerateMessageContent(message);
        return ShowDialogNonBlocking(header, messageContent, buttons);
    }

    /// <summary>
    /// Shows non blocking dialog
    /// </summary>
    /// <typeparam name="T">A flag enum to describe all buttons</typeparam>
    /// <param name="header">The dialog's header. Can be hidden using a theme resource value</param>
    /// <param name="message">Text content of the dialog</param>
    /// <param name="buttons">The buttons to be shown</param>
    /// <param name="defaultButton">The default button of the dialog</param>
    /// <param name="callBack">The callback if a button was clicked onto handle</param>
    /// <param name="orderedButtons">Set to null for show buttons ordered by underlying value or specified as a non-empty array to order buttons based on their index </param>
    public static void ShowDialogNonBlocking<T>(string header, string message, T buttons, T defaultButton, Action<T?> callBack, T[]? orderedButtons = null) where T : struct, Enum
    {
        MessageContent messageContent = GenerateMessageContent(message);
        ShowDialogNonBlocking(header, messageContent, buttons, defaultButton, callBack, orderedButtons);
    }

    /// <summary>
    /// Shows arbitrary content in a modal dialog with buttons from a simple choice.
    /// </summary>
    /// <param name="header">The dialog's header. Can be hidden using a theme resource value</param>
    /// <param name="content">Content of the dialog</param>
    /// <param name="canCancel">If false, a button for cancelling the operation is not shown</param>
    public static bool ShowSimpleContent(string header, DependencyObject content, bool canCancel = true)
    {
        // OK is always the default button; Cancel is added only when cancelling is allowed.
        DefaultButtons buttons = canCancel ? DefaultButtons.OK | DefaultButtons.Cancel : DefaultButtons.OK;
        DefaultButtons? result = ShowDialog(header, content, buttons, DefaultButtons.OK);
        // Null (closed without choosing) and Cancel both give false.
        return result == DefaultButtons.OK;
    }

    /// <summary>
    /// Shows text content in a modal dialog with buttons from a simple choice.
    /// </summary>
    /// <param name="header">The dialog's header. Can be hidden using a theme resource value</param>
    /// <param name="message">Text content of the dialog</param>
    /// <param name="canCancel">If false, a button for cancelling the operation is not shown</param>
    public static bool ShowSimpleContent(string header, string message, bool canCancel = true)
    {
        DefaultButtons buttons = canCancel ? DefaultButtons.OK | DefaultButtons.Cancel : DefaultButtons.OK;
        DefaultButtons? result = ShowDialog(header, GenerateMessageContent(message), buttons, DefaultButtons.OK);
        return result == DefaultButtons.OK;
    }

    /// <summary>
    /// Shows a simple alert with the message content
    /// </summary>
    /// <param name="message">The message of the alert</param>
    public static void ShowAlert(string message)
    {
        // An empty header hides the title; GenerateTemplate then uses a fixed title only as the
        // window text.
        ShowDialog<DefaultButtons>(string.Empty, message, DefaultButtons.OK, DefaultButtons.OK);
    }

    /// <summary>
    /// Shows a simple alert with the message content
    /// </summary>
    /// <param name="heading">The heading of the alert</param>
    /// <param name="message">The message of the alert</param>
    public static void ShowAlert(string heading, string message)
    {
        ShowDialog<DefaultButtons>(string.Empty, heading, message, DefaultButtons.OK, DefaultButtons.OK);
    }

    /// <summary>
    /// Splits enum flag value to individual options
    /// </summary>
    /// <typeparam name="T">Enum</typeparam>
    /// <param name="buttons">Buttons to split</param>
    /// <param name="orderedButtons">Preferred button order</param>
    /// <returns>Collection of all buttons the dialog should show</returns>
    private static IEnumerable<T> GetButtonValues<T>(T buttons, T[]? orderedButtons = null) where T : struct, Enum
    {
        // Keeps every enum value sharing at least one bit with the mask. Values are tested as int,
        // so a zero member never matches, and a combined member such as OK | Cancel is shown too
        // when it is itself defined. Example: mask 0b011 against members 1, 2 and 4 keeps 1 and 2.
        IEnumerable<T> valueCollection = Enum.GetValues<T>().Where(b => (b.Cast<int, T>() & buttons.Cast<int, T>()) != 0);
        // Order is by position in orderedButtons; values missing from it get index -1 and sort
        // first. OrderBy is stable, so ties keep declaration order.
        return orderedButtons == null ? valueCollection : valueCollection.OrderBy(v => orderedButtons.IndexOf(v));
    }

    /// <summary>
    /// The button label is the localized string for the enum value, formatted with placeholder
    /// strings when some are given for that value.
    /// </summary>
    private static ButtonDescriptor GenerateButtonDescriptor<T>(T value, T defaultButton, Action buttonAction, Dictionary<T, string[]>? placeholderContent = null) where T : Enum
    {
        var content = LocalizedStrings.Get(value);
        if (placeholderContent != null && placeholderContent.TryGetValue(value, out var strings))
        {
            // string.Format throws if the label has more placeholders than strings are supplied.
            content = string.Format(content, strings);
        }
        // The automation id, e.g. "DialogButton.OK", lets UI tests find buttons by enum name.
        // Buttons built here are never the cancel button.
        return new ButtonDescriptor(content, value.Equal(defaultButton), false, buttonAction, $"DialogButton.{value}");
    }

    /// <summary>
    /// Generate visual button from descriptor by its values
    /// </summary>
    /// <param name="descriptor">The model descriptor for generating the visual button</param>
    /// <param name="dialog">Hosting dialog of this button. This is used to force closing the visual button in visual tree automatically after calling its action method</param>
    public static Button GenerateButton(ButtonDescriptor descriptor, Window dialog)
    {
        // Fixed height and minimum width keep dialog buttons the same size; the left margin spaces
        // adjacent buttons.
        var res = new Button
        {
            Content = descriptor.Content,
            Height = 22.0,
            MinWidth = 80.0,
            Padding = new Thickness(4.0, 0.0, 4.0, 0.0),
            Margin = new Thickness(10.0, 0.0, 0.0, 0.0),
            IsDefault = descriptor.IsDefault,
            IsCancel = descriptor.IsCancel,
            IsEnabled = descriptor.IsEnabled
        };

        if (!string.IsNullOrEmpty(descriptor.AutomationId))
        {
            AutomationProperties.SetAutomationId(res, descriptor.AutomationId);
        }

        // The action runs before Close, so a result captured by the action is set before any
        // Closed handler reads it.
        res.Click += (_, _) =>
        {
            descriptor.Action?.Invoke();
            dialog.Close();
        };
        return res;
    }

    private static DialogTemplate GenerateTemplate(DependencyObject content, string header, DialogIcon dialogIcon)
    {
        var customMessageDialog = new DialogTemplate(content)
        {
            Title = string.IsNullOrEmpty(header) ? "DIALOG" : header,
            ShowInTaskbar = false,
            ShowTitle = !string.IsNullOrEmpty(header),
            DialogIcon = dialogIcon.Icon,
            HideIcon = dialogIcon.HideIcon,
            StacksContent = dialogIcon.StacksContent
        };

        // Stacked layouts use a fixed narrow width with height sized to content, and take the
        // theme's window background when the resource resolves to a Brush.
        if (dialogIcon.StacksContent)
        {
            customMessageDialog.Width = StackedDialogWidth;
            customMessageDialog.SizeToContent = SizeToContent.Height;
            if (customMessageDialog.TryFindResource(WindowBackground) is Brush background)
            {
                customMessageDialog.Background = background;
            }
        }

        return customMessageDialog;
    }

    private static MessageContent GenerateMessageContent(string message, string? heading = null, DialogIcon? dialogIcon = null)
    {
        return new MessageContent
        {
            Message = message,
            Heading = heading,
            TextAlignment = dialogIcon?.StacksContent == true
                ? TextAlignment.Center
                : TextAlignment.Left
        };
    }
}
