/*
 * Runs an ICommand bound through the attached Command property when a Selector's selection changes
 * through the user. Setting the property subscribes a static SelectionChanged handler. That
 * handler reads the command back from the selector when the event fires, so later changes to the
 * property take effect without resubscribing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Pro.UI.Utility
{
    public class SelectionChangedBehaviour
    {
        #region Fields

        public static readonly DependencyProperty CommandProperty = DependencyProperty.RegisterAttached
            (
                "Command",
                typeof(ICommand),
                typeof(SelectionChangedBehaviour),
                new PropertyMetadata(PropertyChangedCallback)
            );

        #endregion

        #region Methods

        public static void PropertyChangedCallback(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            if (dependencyObject is not Selector control)
            {
                return;
            }

            // Removing before adding keeps exactly one subscription however often Command changes.
            // Setting it to null leaves the handler attached, but the handler then finds no
            // command.
            control.SelectionChanged -= SelectionChanged;
            control.SelectionChanged += SelectionChanged;
        }

        public static ICommand GetCommand(UIElement element)
        {
            return (ICommand)element.GetValue(CommandProperty);
        }

        public static void SetCommand(UIElement element, ICommand command)
        {
            element.SetValue(CommandProperty, command);
        }

        private static void SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Selector? selector = sender as Selector;
            if (selector is null)
            {
                return;
            }

            // Ignore when the selection has changed programmatically.
            if (!selector.IsMouseCaptured && !selector.IsKeyboardFocusWithin)
            {
                return;
            }

            if (selector.GetValue(CommandProperty) is ICommand cmd)
            {
                // The SelectedItem is passed on, and it is null once the selection is cleared.
                cmd.Execute(selector.SelectedItem);
            }
        }

        #endregion
    }
}
