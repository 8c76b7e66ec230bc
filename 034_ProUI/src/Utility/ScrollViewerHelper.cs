/*
 * Turns Shift plus the mouse wheel into horizontal scrolling. The attached UseHorizontalScrolling
 * property subscribes or unsubscribes a shared PreviewMouseWheel handler on the element. While
 * Shift is held, the handler moves sideways the ScrollViewer that FindVisualChild returns for the
 * element and marks the event handled.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pro.UI.Utility
{
    public static class ScrollViewerHelper
    {
        #region Fields

        // Using a DependencyProperty as the backing store for UseHorizontalScrolling.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty UseHorizontalScrollingProperty = DependencyProperty.RegisterAttached
            (
                UseHorizontalScrolling,
                typeof(bool),
                typeof(ScrollViewerHelper),
                new PropertyMetadata(false, UseHorizontalScrollingChanged)
            );
        private const string UseHorizontalScrolling = nameof(UseHorizontalScrolling);

        #endregion

        #region Methods

        private static void UseHorizontalScrollingChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        {
            // Attaching the property to a DependencyObject that is not a UIElement makes this cast
            // throw.
            OnUseHorizontalScrollingChanged((UIElement)callerObject, (bool)e.NewValue);
        }

        private static void OnUseHorizontalScrollingChanged(UIElement element, bool useHorizontalScrolling)
        {
            if (useHorizontalScrolling)
            {
                element.PreviewMouseWheel += OnPreviewMouseWheel;
            }
            else
            {
                element.PreviewMouseWheel -= OnPreviewMouseWheel;
            }
        }

        private static void OnPreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            UIElement content = sender as UIElement;
            ScrollViewer scrollViewer = sender is UIElement
                ? DependencyObjectExtensions.FindVisualChild<ScrollViewer>(content)
                : null;

            // Without Shift, or without a ScrollViewer to move, the event is left alone and normal
            // vertical wheel scrolling runs.
            if ((scrollViewer is null) || !Keyboard.Modifiers.HasFlag(ModifierKeys.Shift))
            {
                return;
            }

            // Subtracting Delta makes wheel-up scroll left. From offset 300, a notch with Delta
            // 120 moves to 180, and a notch with Delta -120 moves to 420.
            scrollViewer.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset - e.Delta);
            // Handling the preview event keeps the ScrollViewer from also scrolling vertically for
            // the same wheel notch.
            e.Handled = true;
        }

        public static void SetUseHorizontalScrolling(ItemsControl element, bool value)
        {
            element.SetValue(UseHorizontalScrollingProperty, value);
        }

        public static bool GetUseHorizontalScrolling(ItemsControl element)
        {
            return (bool)element.GetValue(UseHorizontalScrollingProperty);
        }

        #endregion
    }
}
