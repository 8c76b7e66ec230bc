/*
 * Shows the list of timers and refreshes their running-time text about sixty times a second by
 * re-reading the Text binding of each TextBlock named RunningTimeDisplay. Gaining keyboard focus
 * runs GotFocusCommand, and bring-into-view requests from the list are swallowed. TimersList is
 * the drag-and-drop items control over ITimerVM items.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Pro.Common.Components;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.Timer;

/// <summary>
/// Interaction logic for Timers.xaml
/// </summary>
public partial class Timers : UserControl
{
	public static readonly DependencyProperty GotFocusCommandProperty = DependencyProperty.Register(nameof(GotFocusCommand), typeof(ICommand), typeof(Timers));

	public ICommand? GotFocusCommand
    {
        get => (ICommand?)GetValue(GotFocusCommandProperty);
        set => SetValue(GotFocusCommandProperty, value);
    }

    private readonly DispatcherTimer _timer = new();

    public Timers()
    {
        InitializeComponent();

        // This is one sixtieth of a second, so roughly 60 ticks per second.
        _timer.Interval = TimeSpan.FromSeconds(0.0166666666666666666666666666667);
        _timer.Tick += Timer_Tick;
        _timer.Start();

		// The null-conditional call does nothing when no command is bound.
		GotKeyboardFocus += (s, e) => GotFocusCommand?.Invoke();
	}

    private const string RunningTimeDisplayName = "RunningTimeDisplay";

    private void Timer_Tick(object? sender, EventArgs _)
    {
        foreach (TextBlock? t in TimerList.FindVisualChildren<TextBlock>().Where(t => t.Name == RunningTimeDisplayName))
        {
            // UpdateTarget copies the current source value into Text even when the source raised
            // no change notice.
            t?.GetBindingExpression(TextBlock.TextProperty)?.UpdateTarget();
        }
    }

    /// <summary>
    /// Marking the request handled keeps ancestor scroll viewers from scrolling when a child asks
    /// to be brought into view.
    /// </summary>
    private void TimerList_RequestBringIntoView(object sender, RequestBringIntoViewEventArgs e) => e.Handled = true;
}

public class TimersList : DragDropItemsControl<ITimerVM, TimerTemplate>
{
    /// <summary>
    /// Yields null when ItemsSource does not implement this interface.
    /// </summary>
    protected override IDragDropCollection<ITimerVM>? SourceCollection => this.ItemsSource as IDragDropCollection<ITimerVM>;

	public TimersList()
	{
        // The predicate returns true for every drop, so any ITimerVM is accepted.
        AddDropType<ITimerVM>(null, null, null, (ItemsSource, s) => true);
	}
}
