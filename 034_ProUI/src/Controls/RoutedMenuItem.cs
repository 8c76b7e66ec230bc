/*
 * Menu item that keeps its input gesture text current for BindableRoutedCommand. When Command
 * changes, it unsubscribes from the old command's InputGestureUpdated and subscribes to the new
 * one's. Every notification re-coerces InputGestureText through the Dispatcher.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.Common.Utility;
using Pro.UI.Components;

namespace Pro.UI.Controls;

public class RoutedMenuItem : MenuItem
{
    static RoutedMenuItem()
    {
        // The metadata is overridden to add a change callback to the inherited Command property.
        CommandProperty.OverrideMetadata(typeof(RoutedMenuItem), new FrameworkPropertyMetadata(OnCommandPropertyChanged));
    }

    private static void OnCommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((RoutedMenuItem)d).OnCommandChanged(e.OldValue as ICommand, e.NewValue as ICommand);
    }

    public RoutedMenuItem()
    {
        // The application's MenuItem style is applied explicitly, because an implicit style keyed
        // by MenuItem does not apply to a subclass.
        Style = (Application.Current?.Resources[typeof(MenuItem)]) as Style;
    }

    private void OnCommandChanged(ICommand? oldValue, ICommand? newValue)
    {
        if (oldValue is BindableRoutedCommand oldBindableCommand)
        {
            oldBindableCommand.InputGestureUpdated -= UpdateGestureText;
        }

        if (newValue is BindableRoutedCommand newBindableCommand)
        {
            newBindableCommand.InputGestureUpdated += UpdateGestureText;
        }

        // The text is refreshed right away, so a command change shows up without waiting for an
        // event, including when Command is cleared to null.
        UpdateGestureText();
    }

    private void UpdateGestureText()
    {
        Dispatcher.InvokeAsyncIfRequired(() => CoerceValue(InputGestureTextProperty));
    }
}
