/*
 * Attached boolean property for a TabControl: setting it true subscribes one shared static
 * PreviewKeyDown handler that swallows Ctrl+Left and Ctrl+Right before the control can act on
 * them, and setting it false removes that handler.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pro.UI.Utility;

public static class TabControlHelper
{
    public static readonly DependencyProperty DisableArrowNavigationProperty =
        DependencyProperty.RegisterAttached("DisableArrowNavigation", typeof(bool), typeof(UIElementHelper), new FrameworkPropertyMetadata(false, DisableArrowNavigationChanged));

    private const string DisableArrowNavigation = "DisableArrowNavigation";


    private static void DisableArrowNavigationChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
    {
        // The hard cast means this property can only be attached to a TabControl; any other
        // element throws InvalidCastException here.
        OnDisableArrowNavigationChanged((TabControl) callerObject, (bool) e.NewValue);
    }

    public static bool GetDisableArrowNavigation(TabControl element)
    {
        return (bool) element.GetValue(DisableArrowNavigationProperty);
    }

    public static void SetDisableArrowNavigation(TabControl element, bool value)
    {
        element.SetValue(DisableArrowNavigationProperty, value);
    }

    private static void OnDisableArrowNavigationChanged(TabControl callerObject, bool newValue)
    {
        // The property callback runs only when the value really changes, so repeated true
        // assignments do not stack subscriptions.
        if (newValue)
            callerObject.PreviewKeyDown += DisableArrowNav_Element_PreviewKeyDown;
        else
            callerObject.PreviewKeyDown -= DisableArrowNav_Element_PreviewKeyDown;
    }

    private static void DisableArrowNav_Element_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Ctrl+Right is blocked, while plain Right and Ctrl+Up pass through; HasFlag also blocks
        // Ctrl+Shift+Left.
        e.Handled = e.KeyboardDevice.Modifiers.HasFlag(ModifierKeys.Control) && (e.Key == Key.Left || e.Key == Key.Right);
    }
}
