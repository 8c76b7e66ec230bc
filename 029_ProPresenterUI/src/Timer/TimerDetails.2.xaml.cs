/*
 * Exposes a timer's format, type, start and end times, end-time flag, time format and overrun flag
 * as bindable dependency properties on a user control. Every property is registered without
 * metadata, so each starts at its type's default and a change runs no code in this class. The
 * wrappers only forward to GetValue and SetValue.
 */
using ProPresenter.DO.Timer;
using Pro.Common.Time;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Timer;
public partial class TimerDetails : UserControl
{
    public static readonly DependencyProperty FormatProperty =
        DependencyProperty.Register("Format", typeof(TimerFormatData), typeof(TimerDetails));

    public static readonly DependencyProperty ShowTimerFormatProperty =
        DependencyProperty.Register("ShowTimerFormat", typeof(bool), typeof(TimerDetails));

    public static readonly DependencyProperty SelectedTimerTypeProperty =
        DependencyProperty.Register("SelectedTimerType", typeof(TimerType), typeof(TimerDetails));

    /// <summary>
    /// StartTime and EndTime are stored independently, and this class does not check their order.
    /// </summary>
    public static readonly DependencyProperty StartTimeProperty =
        DependencyProperty.Register("StartTime", typeof(TimeSlice), typeof(TimerDetails));

    public static readonly DependencyProperty EndTimeProperty =
        DependencyProperty.Register("EndTime", typeof(TimeSlice), typeof(TimerDetails));

    /// <summary>
    /// Nothing in this class links this flag to EndTime, so turning it off leaves the EndTime value
    /// as it was.
    /// </summary>
    public static readonly DependencyProperty HasEndTimeProperty =
        DependencyProperty.Register("HasEndTime", typeof(bool), typeof(TimerDetails));

    public static readonly DependencyProperty TimeFormatProperty =
        DependencyProperty.Register("TimeFormat", typeof(TimeFormat), typeof(TimerDetails));

    /// <summary>
    /// Defaults to false and is only stored, because this class never computes or reads it.
    /// </summary>
    public static readonly DependencyProperty OverrunProperty =
        DependencyProperty.Register("Overrun", typeof(bool), typeof(TimerDetails));

    public TimerFormatData Format
    {
        get { return (TimerFormatData)GetValue(FormatProperty); }
        set { SetValue(FormatProperty, value); }
    }

    public bool ShowTimerFormat
    {
        get { return (bool)GetValue(ShowTimerFormatProperty); }
        set { SetValue(ShowTimerFormatProperty, value); }
    }

    /// <summary>
    /// The getter's cast relies on SetValue rejecting values that are not of the registered
    /// TimerType.
    /// </summary>
    public TimerType SelectedTimerType
    {
        get { return (TimerType)GetValue(SelectedTimerTypeProperty); }
        set { SetValue(SelectedTimerTypeProperty, value); }
    }

    public TimeSlice StartTime
    {
        get { return (TimeSlice)GetValue(StartTimeProperty); }
        set { SetValue(StartTimeProperty, value); }
    }

    public TimeSlice EndTime
    {
        get { return (TimeSlice)GetValue(EndTimeProperty); }
        set { SetValue(EndTimeProperty, value); }
    }

    public bool HasEndTime
    {
        get { return (bool)GetValue(HasEndTimeProperty); }
        set { SetValue(HasEndTimeProperty, value); }
    }

    /// <summary>
    /// The property shares its type's name, and the getter's cast refers to the type.
    /// </summary>
    public TimeFormat TimeFormat
    {
        get { return (TimeFormat)GetValue(TimeFormatProperty); }
        set { SetValue(TimeFormatProperty, value); }
    }

    public bool Overrun
    {
        get { return (bool)GetValue(OverrunProperty); }
        set { SetValue(OverrunProperty, value); }
    }

    public TimerDetails()
    {
        InitializeComponent();
    }
}
