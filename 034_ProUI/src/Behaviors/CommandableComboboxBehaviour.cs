/*
 * Lets a view model vet selector changes through a command instead of a two-way binding. Changes
 * to the bound SelectedItem are written to the selector's SelectedValue. When the user picks a
 * different item, the selector is reset to the bound value and ChangeItemCommand runs with the
 * picked item, so the selection moves only when the view model updates SelectedItem.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using Microsoft.Xaml.Behaviors;

namespace Pro.UI.Behaviors;

public class CommandableComboboxBehaviour : Behavior<Selector>
{
    #region Dependency Properties

    public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(CommandableComboboxBehaviour), new FrameworkPropertyMetadata
    {
        BindsTwoWayByDefault = false,
        PropertyChangedCallback = OnSelectedItemChanged
    });

    public static readonly DependencyProperty ChangeItemCommandProperty = DependencyProperty.Register(nameof(ChangeItemCommand), typeof(ICommand), typeof(CommandableComboboxBehaviour));

    #endregion

    protected override void OnAttached()
    {
        base.OnAttached();
        AssociatedObject.SelectionChanged += OnSelectionChanged;
    }

    protected override void OnDetaching()
    {
        base.OnDetaching();
        AssociatedObject.SelectionChanged -= OnSelectionChanged;
    }

    public object SelectedItem
    {
        get => GetValue(SelectedItemProperty);
        set => SetValue(SelectedItemProperty, value);
    }

    public ICommand ChangeItemCommand
    {
        get => (ICommand) GetValue(ChangeItemCommandProperty);
        set => SetValue(ChangeItemCommandProperty, value);
    }

    private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var behavior = (CommandableComboboxBehaviour) d;

        // A value bound before attachment finds no selector, so the write is queued on the current
        // dispatcher and is dropped if the behavior is still unattached by then.
        if (behavior.AssociatedObject == null)
            Dispatcher.CurrentDispatcher.BeginInvoke(() =>
            {
                var selector = behavior.AssociatedObject;
                if (selector is not null) selector.SelectedValue = e.NewValue;
            });
        else behavior.AssociatedObject.SelectedValue = e.NewValue;
    }

    private void OnSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        // Changes that only remove items, such as clearing to null, are ignored.
        if (e.AddedItems is not { Count: not 0 }) return;

        // This is a reference comparison. The reset below raises SelectionChanged again, which
        // then sees equal values and stops.
        if (SelectedItem != AssociatedObject.SelectedItem)
        {
            // Holds the item the user just selected, which is what the command receives.
            var prevValue = AssociatedObject.SelectedItem;
            AssociatedObject.SelectedItem = SelectedItem;
            ChangeItemCommand?.Execute(prevValue);
        }
    }
}
