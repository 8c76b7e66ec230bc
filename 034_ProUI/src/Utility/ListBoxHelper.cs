/*
 * Lets XAML make a ListBox move keyboard focus to whichever item becomes selected. Setting the
 * attached FocusSelectedItem property to true hooks the list's SelectionChanged event, and false
 * unhooks it. The shared static handler then looks up the generated container of the newly
 * selected item and focuses it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Linq;

namespace Pro.UI.Utility
{
    public static class ListBoxHelper
    {
        #region Fields

        public static readonly DependencyProperty FocusSelectedItemProperty = DependencyProperty.RegisterAttached
            (
                FocusSelectedItem,
                typeof(bool),
                typeof(ListBoxHelper),
                new PropertyMetadata(false, FocusSelectedItemChanged)
            );
        private const string FocusSelectedItem = nameof(FocusSelectedItem);

        #endregion

        #region Methods

        private static void FocusSelectedItemChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
        {
            // Only a ListBox may carry this property: on any other element this cast throws
            // InvalidCastException.
            ListBox targetElement = (ListBox)callerObject;
            bool newValue = e.NewValue is bool value && value;
            OnFocusSelectedItemChanged(targetElement, newValue);
        }

        public static bool GetFocusSelectedItem(ListBox element)
        {
            return (bool)element.GetValue(FocusSelectedItemProperty);
        }

        public static void SetFocusSelectedItem(ListBox element, bool value)
        {
            element.SetValue(FocusSelectedItemProperty, value);
        }

        /// <summary>
        /// WPF runs change callbacks only when the value really changes, so setting true again
        /// cannot subscribe the handler twice.
        /// </summary>
        private static void OnFocusSelectedItemChanged(ListBox listBox, bool focusSelectedItem)
        {
            if (focusSelectedItem)
            {
                listBox.SelectionChanged += OnListBoxSelectionChanged;
            }
            else
            {
                listBox.SelectionChanged -= OnListBoxSelectionChanged;
            }
        }

        private static void OnListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first added item is focused. If ContainerFromItem finds no container for
            // it, such as a virtualized item, nothing happens.
            if (e.AddedItems?.Cast<object>().FirstOrDefault() is { } element
                && sender is ListBox listBox
                && listBox.ItemContainerGenerator.ContainerFromItem(element) is UIElement newItem)
            {
                newItem.Focus();
            }
        }

        #endregion
    }
}
