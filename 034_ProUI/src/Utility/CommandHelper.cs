/*
 * An attached CommandParameter property for buttons and menu items. It copies each new value onto
 * the element's own CommandParameter and then re-sets Command, so the command's CanExecute is
 * evaluated again with the new parameter. Other element types ignore the value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Pro.UI.Utility;

public static class CommandHelper
{
    public static DependencyProperty CommandParameterProperty =
    DependencyProperty.RegisterAttached("CommandParameter",
                                        typeof(object),
                                        typeof(CommandHelper),
                                        new FrameworkPropertyMetadata(CommandParameter_Changed));
    private static void CommandParameter_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ButtonBase button)
        {
            button.CommandParameter = e.NewValue;

            var command = button.Command;
            // Clearing and then restoring the same command makes the element re-hook the command
            // and re-query CanExecute; assigning the same instance directly would not register as
            // a change.
            button.Command = null;
            button.Command = command;
        }
        else if (d is MenuItem menuItem)
        {
            menuItem.CommandParameter = e.NewValue;

            var command = menuItem.Command;
            menuItem.Command = null;
            menuItem.Command = command;
        }
    }
    public static object GetCommandParameter(FrameworkElement target)
    {
        return target.GetValue(CommandParameterProperty);
    }
    public static void SetCommandParameter(FrameworkElement target, object value)
    {
        target.SetValue(CommandParameterProperty, value);
    }
}
