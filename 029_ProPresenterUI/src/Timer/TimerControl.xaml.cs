/*
 * Hosts a timer picker whose selection lives in a view model: the CurrentTimer dependency property
 * pushes each new value into TimerTypeSelectorVM.SelectedTimer through its change callback, while
 * Timers and ShowLabel are plain bindable values with no callback.
 */
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Timer;
using ProPresenter.UI.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Timer;
public partial class TimerControl : UserControl
{
    public static readonly DependencyProperty TimersProperty =
    DependencyProperty.Register("Timers", typeof(TimerCollection), typeof(TimerControl));

    public static readonly DependencyProperty CurrentTimerProperty =
        DependencyProperty.Register("CurrentTimer", typeof(TimerData), typeof(TimerControl),
            new FrameworkPropertyMetadata((s, e) =>
            {
                // The pattern check keeps the callback from acting on any other sender, and a null
                // new value is passed through to the view model as null.
                if (s is TimerControl t)
                    t.TimerTypeSelectorVM.SelectedTimer = (TimerData)e.NewValue;
            }));

    public static readonly DependencyProperty ShowLabelProperty =
        DependencyProperty.Register("ShowLabel", typeof(bool), typeof(TimerControl));


    /// <summary>
    /// Created once per control and never replaced, so bindings to this view model stay valid for
    /// the control's lifetime.
    /// </summary>
    public ViewModels.HeaderViewTimerTypeSelectorVM TimerTypeSelectorVM { get; } = new HeaderViewTimerTypeSelectorVM();

    public TimerCollection Timers
    {
        get { return (TimerCollection)GetValue(TimersProperty); }
        set { SetValue(TimersProperty, value); }
    }

    public TimerData CurrentTimer
    {
        get { return (TimerData)GetValue(CurrentTimerProperty); }
        set { SetValue(CurrentTimerProperty, value); }
    }

    public bool ShowLabel
    {
        get { return (bool)GetValue(ShowLabelProperty); }
        set { SetValue(ShowLabelProperty, value); }
    }

    public TimerControl()
    {
        InitializeComponent();
    }
}
