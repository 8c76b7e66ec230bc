/*
 * Code-behind for a playback settings panel that exposes timing, looping and decoding values as
 * dependency properties for XAML to bind. Most settings bind two-way by default, so edits in the
 * panel write back to the bound source. Frame rate, in point, out point, duration, the visibility
 * flags and the commands bind one-way unless a binding says otherwise. Whenever the DataContext
 * becomes non-null, ActiveInlineView is rebound to that context, and each later change of
 * ActiveInlineView recomputes HideDelayField.
 */
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Pro.Common.Time;
using Pro.ssAPI;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties;

namespace ProPresenter.UI.CueInspector;

public partial class PlaybackBehaviorControl
{
    /// <summary>
    /// Defaults to Presentation; OnInlineViewChanged runs only when the value actually changes, so
    /// a bound value equal to the current one never triggers it.
    /// </summary>
    public static readonly DependencyProperty ActiveInlineViewProperty = DependencyProperty.Register(nameof(ActiveInlineView), 
        typeof(InlineType), typeof(PlaybackBehaviorControl), new PropertyMetadata(InlineType.Presentation, OnInlineViewChanged));

    /// <summary>
    /// Written only by OnInlineViewChanged; it stays false until ActiveInlineView first changes
    /// while a DataContext is set.
    /// </summary>
    public static readonly DependencyProperty HideDelayFieldProperty = DependencyProperty.Register(nameof(HideDelayField),
        typeof(bool), typeof(PlaybackBehaviorControl), new PropertyMetadata(false));

    /// <summary>
    /// Defaults to false and has no change callback; nothing in this class sets it.
    /// </summary>
    public static readonly DependencyProperty ShowRetriggeringBehaviorFieldProperty = DependencyProperty.Register(
        nameof(ShowRetriggeringBehaviorField),
        typeof(bool), typeof(PlaybackBehaviorControl), new PropertyMetadata(false)
        );

    public static readonly DependencyProperty MediaTypeProperty = DependencyProperty.Register(nameof(MediaType), typeof(MediaType),
        typeof(PlaybackBehaviorControl), new PropertyMetadata(MediaType.Video));

    /// <summary>
    /// BindsTwoWayByDefault makes a plain binding push edits back to the source; the loop, end,
    /// delay, rate, retrigger and decoding settings below use the same option.
    /// </summary>
    public static readonly DependencyProperty PlaybackBehaviorTypeProperty = DependencyProperty.Register(
        nameof(PlaybackBehaviorType), typeof(PlaybackBehaviorType), typeof(PlaybackBehaviorControl),
        new FrameworkPropertyMetadata(PlaybackBehaviorType.Stop, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault)
    );

    public static readonly DependencyProperty LoopCountProperty = DependencyProperty.Register(nameof(LoopCount), 
        typeof(int), typeof(PlaybackBehaviorControl),
        new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault)
    );

    public static readonly DependencyProperty LoopTimeProperty = DependencyProperty.Register(nameof(LoopTime),
        typeof(TimeSlice), typeof(PlaybackBehaviorControl), new FrameworkPropertyMetadata(TimeSlice.Zero,
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault)
    );

    public static readonly DependencyProperty SoftLoopProperty = DependencyProperty.Register(nameof(SoftLoop), typeof(bool), typeof(PlaybackBehaviorControl),
        new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault)
    );

    public static readonly DependencyProperty EndBehaviorTypeProperty = DependencyProperty.Register(nameof(EndBehaviorType),
        typeof(EndBehaviorType), typeof(PlaybackBehaviorControl), new FrameworkPropertyMetadata(EndBehaviorType.HoldLastFrame,
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault)
    );

    /// <summary>
    /// Plain PropertyMetadata, so unlike the editable settings this binds one-way unless XAML asks
    /// for TwoWay; defaults to 0.
    /// </summary>
    public static readonly DependencyProperty FramesPerSecondProperty = DependencyProperty.Register(nameof(FramesPerSecond),
        typeof(double), typeof(PlaybackBehaviorControl), new PropertyMetadata(0d));

    /// <summary>
    /// InPoint, OutPoint and Duration default to default(TimeSlice), while LoopTime and DelayTime
    /// start at TimeSlice.Zero, and these three bind one-way by default.
    /// </summary>
    public static readonly DependencyProperty InPointProperty = DependencyProperty.Register(nameof(InPoint), typeof(TimeSlice),
        typeof(PlaybackBehaviorControl), new PropertyMetadata(default(TimeSlice)));

    public static readonly DependencyProperty OutPointProperty = DependencyProperty.Register(nameof(OutPoint), typeof(TimeSlice),
        typeof(PlaybackBehaviorControl), new PropertyMetadata(default(TimeSlice)));
    
    public static readonly DependencyProperty DurationProperty = DependencyProperty.Register(nameof(Duration), typeof(TimeSlice),
        typeof(PlaybackBehaviorControl), new PropertyMetadata(default(TimeSlice)));
    
    public static readonly DependencyProperty DelayTimeProperty = DependencyProperty.Register(nameof(DelayTime), typeof(TimeSlice),
        typeof(PlaybackBehaviorControl), new FrameworkPropertyMetadata(TimeSlice.Zero, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    /// <summary>
    /// Starts at 0.2, unlike the other numeric settings, which start at 0.
    /// </summary>
    public static readonly DependencyProperty PlayRateProperty = DependencyProperty.Register(nameof(PlayRate), typeof(double),
        typeof(PlaybackBehaviorControl), new FrameworkPropertyMetadata(0.2, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public static readonly DependencyProperty RetriggerBehaviorProperty = DependencyProperty.Register(nameof(RetriggerBehavior), typeof(RetriggerBehavior),
        typeof(PlaybackBehaviorControl),
        new FrameworkPropertyMetadata(RetriggerBehavior.Never, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault)
        );

    /// <summary>
    /// Registered without metadata, so the command is null until something binds or sets it.
    /// </summary>
    public static readonly DependencyProperty SetMediaInPointCommandProperty = DependencyProperty.Register(nameof(SetMediaInPointCommand),
        typeof(ICommand), typeof(PlaybackBehaviorControl));

    public static readonly DependencyProperty SetMediaOutPointCommandProperty = DependencyProperty.Register(nameof(SetMediaOutPointCommand),
        typeof(ICommand), typeof(PlaybackBehaviorControl));

    /// <summary>
    /// Defaults to Disabled and is two-way like the other editable settings.
    /// </summary>
    public static readonly DependencyProperty HardwareDecodingBehaviorProperty = DependencyProperty.Register(nameof(HardwareDecodingBehavior),
        typeof(HardwareDecodingBehaviorType), typeof(PlaybackBehaviorControl), new FrameworkPropertyMetadata(HardwareDecodingBehaviorType.Disabled, 
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public MediaType MediaType
    {
        get => (MediaType)GetValue(MediaTypeProperty);
        set => SetValue(MediaTypeProperty, value);
    }

    public PlaybackBehaviorType PlaybackBehaviorType
    {
        get => (PlaybackBehaviorType)GetValue(PlaybackBehaviorTypeProperty);
        set => SetValue(PlaybackBehaviorTypeProperty, value);
    }

    public int LoopCount
    {
        get => (int)GetValue(LoopCountProperty);
        set => SetValue(LoopCountProperty, value);
    }

    public TimeSlice LoopTime
    {
        get => (TimeSlice)GetValue(LoopTimeProperty);
        set => SetValue(LoopTimeProperty, value);
    }

    public bool SoftLoop
    {
        get => (bool)GetValue(SoftLoopProperty);
        set => SetValue(SoftLoopProperty, value);
    }

    public EndBehaviorType EndBehaviorType
    {
        get => (EndBehaviorType)GetValue(EndBehaviorTypeProperty);
        set => SetValue(EndBehaviorTypeProperty, value);
    }

    public double FramesPerSecond
    {
        get => (double)GetValue(FramesPerSecondProperty);
        set => SetValue(FramesPerSecondProperty, value);
    }

    public TimeSlice InPoint
    {
        get => (TimeSlice)GetValue(InPointProperty);
        set => SetValue(InPointProperty, value);
    }

    public TimeSlice OutPoint
    {
        get => (TimeSlice)GetValue(OutPointProperty);
        set => SetValue(OutPointProperty, value);
    }

    public TimeSlice Duration
    {
        get => (TimeSlice)GetValue(DurationProperty);
        set => SetValue(DurationProperty, value);
    }

    public TimeSlice DelayTime
    {
        get => (TimeSlice)GetValue(DelayTimeProperty);
        set => SetValue(DelayTimeProperty, value);
    }

    public double PlayRate
    {
        get => (double)GetValue(PlayRateProperty);
        set => SetValue(PlayRateProperty, value);
    }

    public bool HideDelayField
    {
        get => (bool)GetValue(HideDelayFieldProperty);
        set => SetValue(HideDelayFieldProperty, value);
    }

    public InlineType ActiveInlineView
    {
        get => (InlineType)GetValue(ActiveInlineViewProperty);
        set => SetValue(ActiveInlineViewProperty, value);
    }

    public RetriggerBehavior RetriggerBehavior
    {
        get => (RetriggerBehavior)GetValue(RetriggerBehaviorProperty);
        set => SetValue(RetriggerBehaviorProperty, value);
    }

    public bool ShowRetriggeringBehaviorField
    {
        get => (bool)GetValue(ShowRetriggeringBehaviorFieldProperty);
        set => SetValue(ShowRetriggeringBehaviorFieldProperty, value);
    }

    public ICommand SetMediaInPointCommand
    {
        get => (ICommand)GetValue(SetMediaInPointCommandProperty);
        set => SetValue(SetMediaInPointCommandProperty, value);
    }

    public ICommand SetMediaOutPointCommand
    {
        get => (ICommand)GetValue(SetMediaOutPointCommandProperty);
        set => SetValue(SetMediaOutPointCommandProperty, value);
    }

    public HardwareDecodingBehaviorType HardwareDecodingBehavior
    {
        get => (HardwareDecodingBehaviorType)GetValue(HardwareDecodingBehaviorProperty);
        set => SetValue(HardwareDecodingBehaviorProperty, value);
    }

    public PlaybackBehaviorControl()
    {
        InitializeComponent();
        // Subscribed after InitializeComponent, so the first rebinding happens when a DataContext
        // is assigned or inherited.
        DataContextChanged += OnDataContextChanged;
    }

    /// <summary>
    /// The Binding has only a Path and no Source, so it resolves against the new DataContext. Each
    /// call replaces any binding or local value already on ActiveInlineView, and a DataContext
    /// without an ActiveInlineView property leaves the binding unresolved.
    /// </summary>
    private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        PlaybackBehaviorControl view = sender as PlaybackBehaviorControl;
        // A change to a null DataContext skips rebinding and leaves the existing binding in place.
        if (view != null && view.DataContext != null)
        {
            // rebind the parent view (active inline view)
            SetBinding(
                ActiveInlineViewProperty,
                new Binding()
                {
                    Path = new PropertyPath("ActiveInlineView")
                }
            );
        }
    }

    /// <summary>
    /// Static change callback: any inline type other than Presentation sets HideDelayField to true,
    /// and Presentation sets it back to false. Example: switching from Presentation to another view
    /// flips the flag to true, and switching back flips it to false.
    /// </summary>
    private static void OnInlineViewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        PlaybackBehaviorControl view = d as PlaybackBehaviorControl;
        // Changes that arrive while DataContext is null are ignored, so the flag keeps its old
        // value until the next change made with a context present.
        if (view != null && view.DataContext != null)
        {
            view.HideDelayField = view.ActiveInlineView != InlineType.Presentation;
        }
    }
}
