/*
 * A user control that counts StartingSeconds down by one each second after it first loads, then
 * raises CountdownComplete. The count is kept in the StartingSeconds dependency property itself,
 * so anything bound to it sees each new value. Message, Subtext and CountdownForeground are plain
 * dependency properties with no logic in this class.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace Pro.UI.Controls;

public partial class CountdownAlert : UserControl
{
    public static readonly DependencyProperty MessageProperty = DependencyProperty.Register(nameof(Message), typeof(string), typeof(CountdownAlert));
    public static readonly DependencyProperty SubtextProperty = DependencyProperty.Register(nameof(Subtext), typeof(string), typeof(CountdownAlert));
    public static readonly DependencyProperty StartingSecondsProperty = DependencyProperty.Register(nameof(StartingSeconds), typeof(int), typeof(CountdownAlert));
    /// <summary>
    /// Defaults to a red brush when no foreground is set.
    /// </summary>
    public static readonly DependencyProperty CountdownForegroundProperty = DependencyProperty.Register(nameof(CountdownForeground), typeof(Brush), typeof(CountdownAlert), new FrameworkPropertyMetadata(Brushes.Red));

    public string Message
    {
        get => (string)GetValue(MessageProperty);
        set => SetValue(MessageProperty, value);
    }

    public string Subtext
    {
        get => (string)GetValue(SubtextProperty);
        set => SetValue(SubtextProperty, value);
    }

    public int StartingSeconds
    {
        get => (int)GetValue(StartingSecondsProperty);
        set => SetValue(StartingSecondsProperty, value);
    }

    public Brush CountdownForeground
    {
        get => (Brush)GetValue(CountdownForegroundProperty);
        set => SetValue(CountdownForegroundProperty, value);
    }

    public event Action CountdownComplete;

    /// <summary>
    /// Created stopped and started only from OnLoad.
    /// </summary>
    private readonly DispatcherTimer _timer = new DispatcherTimer()
    {
        Interval = TimeSpan.FromSeconds(1)
    };

    public CountdownAlert()
    {
        InitializeComponent();
        Loaded += OnLoad;
    }

    private void OnLoad(object sender, RoutedEventArgs e)
    {
        // Loaded can fire again when the control is re-added to a visual tree, so the handler is
        // removed to keep a second run from starting.
        Loaded -= OnLoad;

        // Zero means no countdown at all: the timer never starts and CountdownComplete is never
        // raised.
        if (StartingSeconds == 0)
        {
            return;
        }

        _timer.Tick += OnTick;
        _timer.Start();
    }

    private void OnTick(object sender, EventArgs e)
    {
        // With StartingSeconds 3, ticks yield 2, 1 and 0, and completion is raised on the third
        // tick, about three seconds after load; a negative start completes on the first tick.
        StartingSeconds--;

        if (StartingSeconds <= 0)
        {
            _timer.Stop();
            // Detaching the handler along with stopping keeps the countdown to a single run.
            _timer.Tick -= OnTick;

            CountdownComplete?.Invoke();
        }
    }
}
