/*
 * Provides an attached property that, when set on a CheckBox, moves keyboard focus to a given
 * element each time the box is clicked into the checked state. A non-null value subscribes one
 * shared static click handler, and null unsubscribes it. The handler reads the target element
 * again at click time.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pro.UI.Utility
{
    public static class CheckboxHelper
    {
        #region FocusElementOnClick

        private const string FocusElementOnClick = "FocusElementOnClick";

        public static readonly DependencyProperty FocusElementOnClickProperty =
            DependencyProperty.RegisterAttached(FocusElementOnClick, typeof(UIElement), typeof(CheckboxHelper), new FrameworkPropertyMetadata(FocusElementOnClickChanged));

        private static void FocusElementOnClickChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        {
            // The cast requires that the property is attached only to CheckBox elements.
            OnFocusElementOnClickChanged((CheckBox)(callerObject),
                                                               (UIElement)e.NewValue);
        }

        public static UIElement GetFocusElementOnClick(CheckBox element)
        {
            return (UIElement)element.GetValue(FocusElementOnClickProperty);
        }

        public static void SetFocusElementOnClick(CheckBox element, UIElement value)
        {
            element.SetValue(FocusElementOnClickProperty, value);
        }

        private static void OnFocusElementOnClickChanged(CheckBox callerObject, UIElement newValue)
        {
            if (newValue != null)
                callerObject.Click += Button_Click;
            else
                callerObject.Click -= Button_Click;
        }

        private static void Button_Click(object sender, RoutedEventArgs e)
        {
            if (sender is CheckBox button)
            {
                // Only clicks that leave the box checked move focus; unchecked or indeterminate
                // states do nothing.
                if (button.IsChecked == true)
                {
                    var element = GetFocusElementOnClick(button);
                    if (element != null)
                    {
                        // Focus and Keyboard.Focus are both called to request logical and keyboard
                        // focus on the target.
                        element.Focus();
                        Keyboard.Focus(element);
                    }
                }
            }
        }

        #endregion // FocusElementOnClick
    }
}
