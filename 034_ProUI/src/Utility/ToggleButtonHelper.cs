/*
 * Attached property naming an element that should take focus when a ToggleButton is clicked into
 * its checked state. A non-null value subscribes a shared Click handler, and null removes it. The
 * handler reads the target element from the property at click time.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Pro.UI.Utility;

public static class ToggleButtonHelper
{
    public static readonly DependencyProperty FocusElementOnClickProperty =
        DependencyProperty.RegisterAttached("FocusElementOnClick", typeof(UIElement), typeof(ToggleButtonHelper), new FrameworkPropertyMetadata(FocusElementOnClickChanged));

    private const string FocusElementOnClick = "FocusElementOnClick";


    private static void FocusElementOnClickChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
    {
        OnFocusElementOnClickChanged((ToggleButton) callerObject, (UIElement) e.NewValue);
    }

    public static UIElement GetFocusElementOnClick(ToggleButton element)
    {
        return (UIElement) element.GetValue(FocusElementOnClickProperty);
    }

    public static void SetFocusElementOnClick(ToggleButton element, UIElement value)
    {
        element.SetValue(FocusElementOnClickProperty, value);
    }

    private static void OnFocusElementOnClickChanged(ToggleButton callerObject, UIElement newValue)
    {
        if (newValue != null)
            callerObject.Click += Button_Click;
        else
            callerObject.Click -= Button_Click;
    }

    private static void Button_Click(object sender, RoutedEventArgs e)
    {
        var button = sender as ToggleButton;
        // IsChecked is bool?, so comparing it with true skips both the unchecked and the
        // indeterminate states. A ToggleButton updates IsChecked before raising Click, so focus
        // moves only on the click that checks the button.
        if (button != null && button.IsChecked == true)
        {
            var focusElement = GetFocusElementOnClick(button);
            if (focusElement != null)
            {
                // Focus sets logical focus on the element, and Keyboard.Focus then moves keyboard
                // focus to it explicitly.
                focusElement.Focus();
                Keyboard.Focus(focusElement);
            }
        }
    }
}
