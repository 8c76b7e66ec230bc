/*
 * A WPF user control that exposes eight dependency properties describing one timer's settings, so
 * that its markup and any parent can bind them: display format, whether that format is shown,
 * timer type, start and end times, whether an end time exists, time format and overrun. Each CLR
 * property only wraps GetValue and SetValue on its registered field, and the constructor only
 * loads the markup. Because no metadata is passed at registration, every property starts at its
 * type's default value, which is false for the three bool flags, and no change callback runs when
 * a value changes.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Time;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.Timer;

/// <summary>
/// Interaction logic for TimerDetails.xaml
/// </summary>
public partial class TimerDetails : UserControl
{
    /// <summary>
    /// Bindings and styles read and write these registered fields directly, so the property names
    /// given by nameof must keep matching the CLR wrappers below.
    /// </summary>
    public static readonly DependencyProperty FormatProperty = DependencyProperty.Register(nameof(Format), typeof(TimerFormatData), typeof(TimerDetails));
    public static readonly DependencyProperty ShowTimerFormatProperty = DependencyProperty.Register(nameof(ShowTimerFormat), typeof(bool), typeof(TimerDetails));
    public static readonly DependencyProperty SelectedTimerTypeProperty = DependencyProperty.Register(nameof(SelectedTimerType), typeof(TimerType), typeof(TimerDetails));
    public static readonly DependencyProperty StartTimeProperty = DependencyProperty.Register(nameof(StartTime), typeof(TimeSlice), typeof(TimerDetails));
    public static readonly DependencyProperty EndTimeProperty = DependencyProperty.Register(nameof(EndTime), typeof(TimeSlice), typeof(TimerDetails));
    public static readonly DependencyProperty HasEndTimeProperty = DependencyProperty.Register(nameof(HasEndTime), typeof(bool), typeof(TimerDetails));
    public static readonly DependencyProperty TimeFormatProperty = DependencyProperty.Register(nameof(TimeFormat), typeof(TimeFormat), typeof(TimerDetails));
    public static readonly DependencyProperty OverrunProperty = DependencyProperty.Register(nameof(Overrun), typeof(bool), typeof(TimerDetails));

    /// <summary>
    /// WPF bindings call SetValue without passing through this setter, so any logic added to a
    /// wrapper would be skipped on bound updates.
    /// </summary>
    public TimerFormatData Format
    {
        get => (TimerFormatData)GetValue(FormatProperty);
        set => SetValue(FormatProperty, value);
    }

    public bool ShowTimerFormat
    {
        get => (bool)GetValue(ShowTimerFormatProperty);
        set => SetValue(ShowTimerFormatProperty, value);
    }

    public TimerType SelectedTimerType
    {
        get => (TimerType)GetValue(SelectedTimerTypeProperty);
        set => SetValue(SelectedTimerTypeProperty, value);
    }

    public TimeSlice StartTime
    {
        get => (TimeSlice)GetValue(StartTimeProperty);
        set => SetValue(StartTimeProperty, value);
    }

    public TimeSlice EndTime
    {
        get => (TimeSlice)GetValue(EndTimeProperty);
        set => SetValue(EndTimeProperty, value);
    }

    public bool HasEndTime
    {
        get => (bool)GetValue(HasEndTimeProperty);
        set => SetValue(HasEndTimeProperty, value);
    }

    public TimeFormat TimeFormat
    {
        get => (TimeFormat)GetValue(TimeFormatProperty);
        set => SetValue(TimeFormatProperty, value);
    }

    public bool Overrun
    {
        get => (bool)GetValue(OverrunProperty);
        set => SetValue(OverrunProperty, value);
    }

    public TimerDetails()
    {
        // Loads the markup and its bindings to the properties above.
        InitializeComponent();
    }
}
