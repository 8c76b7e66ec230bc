/*
 * Keeps running-time text in a timer list current by refreshing bindings about sixty times a
 * second. It also invokes a bound command when the control gains keyboard focus.
 */
using Pro.UI.Utility;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace ProPresenter.UI.Timer;
public partial class Timers : UserControl
{
    private const string RunningTimeDisplayName = "RunningTimeDisplay";

    public static readonly DependencyProperty GotFocusCommandProperty =
        DependencyProperty.Register("GotFocusCommand", typeof(ICommand), typeof(Timers));

    public ICommand GotFocusCommand
    {
        get { return (ICommand)GetValue(GotFocusCommandProperty); }
        set { SetValue(GotFocusCommandProperty, value); }
    }

    private readonly DispatcherTimer _timer = new();

    public Timers()
    {
        InitializeComponent();
        // 1/60.0 gives an interval of about 16.7 ms, while integer division 1/60 would give zero.
        _timer.Interval = TimeSpan.FromSeconds(1/60.0);
        _timer.Tick += Timer_Tick;
        _timer.Start();

        GotKeyboardFocus += (s, e) =>GotFocusCommand?.Invoke();
    }

    private void Timer_Tick(object sender, EventArgs? e)
    {
        // Only TextBlocks named RunningTimeDisplay are refreshed. UpdateTarget rereads the binding
        // source, so the shown time changes even when the source sends no change notice.
        var textBlocks = TimerList.FindVisualChildren<TextBlock>().Where(t => t.Name == RunningTimeDisplayName);
        foreach (var textBlock in textBlocks)
        {
            var bindingExpression = textBlock.GetBindingExpression(TextBlock.TextProperty);
            bindingExpression?.UpdateTarget();
        }
    }

    [SuppressMessage("Code Quality", "IDE0051:Remove unused private members")]
    private void TimerList_RequestBringIntoView(object sender, RequestBringIntoViewEventArgs e)
    {
        // Marking the request handled stops it from routing upward, so an enclosing ScrollViewer
        // does not scroll the list to the item.
        e.Handled = true;
    }
}
