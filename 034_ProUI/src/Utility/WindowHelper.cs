using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;

namespace Pro.UI.Utility;

/// <summary>
/// Window chores: the main window, ownership, click-through, and passing unhandled keys on to
/// the main window.
/// </summary>
public static class WindowHelper
{
    private const int GWL_EXSTYLE = -20;
    private const int WS_EX_TRANSPARENT = 0x20;
    private const int WS_EX_LAYERED = 0x80000;

    /// <summary>
    /// True: key presses a window leaves unhandled are raised again on the main window, so its
    /// shortcuts work there too.
    /// </summary>
    public static readonly DependencyProperty SendKeyEventsToMainWindowProperty = DependencyProperty.RegisterAttached(
        "SendKeyEventsToMainWindow", typeof(bool), typeof(WindowHelper), new FrameworkPropertyMetadata(false, OnSendKeyEventsToMainWindowChanged));

    /// <summary>
    /// True: closing the window only hides it, so it can be shown again.
    /// </summary>
    public static readonly DependencyProperty HideOnCloseProperty = DependencyProperty.RegisterAttached(
        "HideOnClose", typeof(bool), typeof(WindowHelper), new FrameworkPropertyMetadata(false, OnHideOnCloseChanged));

    public static Window? MainWindow() => Application.Current?.MainWindow;

    public static bool GetHideOnClose(Window window) => (bool)window.GetValue(HideOnCloseProperty);

    public static void SetHideOnClose(this Window window, bool value) => window.SetValue(HideOnCloseProperty, value);

    public static bool GetSendKeyEventsToMainWindow(Window window) => (bool)window.GetValue(SendKeyEventsToMainWindowProperty);

    public static void SetSendKeyEventsToMainWindow(this Window window, bool value) => window.SetValue(SendKeyEventsToMainWindowProperty, value);

    /// <summary>
    /// Makes the main window the owner, or leaves the window without one.
    /// </summary>
    public static void SetChildOf(this Window window, WindowAttachedTo attachedTo)
    {
        var owner = attachedTo == WindowAttachedTo.MainWindow ? MainWindow() : null;
        window.Owner = owner == window ? null : owner;
    }

    /// <summary>
    /// Lets mouse input pass through the window to whatever lies below it.
    /// </summary>
    public static void MakeClickThrough(IntPtr handle) =>
        SetWindowLong(handle, GWL_EXSTYLE, GetWindowLong(handle, GWL_EXSTYLE) | WS_EX_TRANSPARENT | WS_EX_LAYERED);

    private static void OnHideOnCloseChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not Window window)
        {
            return;
        }
        window.Closing -= HideInsteadOfClosing;
        if ((bool)e.NewValue)
        {
            window.Closing += HideInsteadOfClosing;
        }
    }

    private static void HideInsteadOfClosing(object? sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = true;
        ((Window)sender!).Hide();
    }

    private static void OnSendKeyEventsToMainWindowChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not Window window)
        {
            return;
        }
        window.KeyDown -= ForwardKeyDown;
        if ((bool)e.NewValue)
        {
            window.KeyDown += ForwardKeyDown;
        }
    }

    private static void ForwardKeyDown(object sender, KeyEventArgs e)
    {
        if (MainWindow() is not { } main || ReferenceEquals(main, sender) || e.InputSource is null)
        {
            return;
        }
        var forwarded = new KeyEventArgs(e.KeyboardDevice, e.InputSource, e.Timestamp, e.Key) { RoutedEvent = Keyboard.KeyDownEvent };
        main.RaiseEvent(forwarded);
        e.Handled = forwarded.Handled;
    }

    [DllImport("user32.dll")]
    private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

    [DllImport("user32.dll")]
    private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
}
