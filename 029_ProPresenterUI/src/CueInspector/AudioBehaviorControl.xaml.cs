/*
 * Exposes an audio behavior's settings as dependency properties so that markup can bind to them.
 * Beyond registering them, its only logic is loading its component in the constructor. The
 * behavior type, soft loop flag, delay time and play rate are registered to bind two-way by
 * default, so edits made through the control flow back to their binding sources without Mode being
 * set. The in, out and duration points, the list of choices, the stream flag and the two commands
 * bind one-way unless a binding asks otherwise.
 */
using Pro.Common.Time;
using Pro.DO.Triggering;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.CueInspector;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace ProPresenter.UI.CueInspector;

public partial class AudioBehaviorControl : UserControl
{
	/// <summary>
	/// Defaults to Video, and BindsTwoWayByDefault means a binding that omits Mode writes the
	/// chosen value back to its source.
	/// </summary>
	public static readonly DependencyProperty AudioBehaviorTypeProperty = DependencyProperty.Register("AudioBehaviorType", typeof(AudioBehaviorType), typeof(AudioBehaviorControl), new FrameworkPropertyMetadata(AudioBehaviorType.Video, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
	public static readonly DependencyProperty SoftLoopProperty = DependencyProperty.Register("SoftLoop", typeof(bool), typeof(AudioBehaviorControl), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
	/// <summary>
	/// InPoint, OutPoint and Duration start at default(TimeSlice) and use plain PropertyMetadata,
	/// so they have no two-way default and bindings push values into the control only.
	/// </summary>
	public static readonly DependencyProperty InPointProperty = DependencyProperty.Register("InPoint", typeof(TimeSlice), typeof(AudioBehaviorControl), new PropertyMetadata(default(TimeSlice)));
	public static readonly DependencyProperty OutPointProperty = DependencyProperty.Register("OutPoint", typeof(TimeSlice), typeof(AudioBehaviorControl), new PropertyMetadata(default(TimeSlice)));
	public static readonly DependencyProperty DurationProperty = DependencyProperty.Register("Duration", typeof(TimeSlice), typeof(AudioBehaviorControl), new PropertyMetadata(default(TimeSlice)));
	/// <summary>
	/// Unlike the three points above, the delay's default is given explicitly as TimeSlice.Zero,
	/// and it binds two-way by default.
	/// </summary>
	public static readonly DependencyProperty DelayTimeProperty = DependencyProperty.Register("DelayTime", typeof(TimeSlice), typeof(AudioBehaviorControl), new FrameworkPropertyMetadata(TimeSlice.Zero, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
	/// <summary>
	/// The 0.2 default holds only until a binding or setter supplies a value; like the behavior
	/// type, this property binds two-way by default.
	/// </summary>
	public static readonly DependencyProperty PlayRateProperty = DependencyProperty.Register("PlayRate", typeof(double), typeof(AudioBehaviorControl), new FrameworkPropertyMetadata(0.2, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
	/// <summary>
	/// Registered with no metadata, so its value is null until it is set or bound.
	/// </summary>
	public static readonly DependencyProperty AudioBehaviorsProperty = DependencyProperty.Register("AudioBehaviors", typeof(IEnumerable<AudioBehaviorType>), typeof(AudioBehaviorControl));
	/// <summary>
	/// IsStream defaults to false and uses plain metadata, so it is a one-way input unless a
	/// binding asks otherwise.
	/// </summary>
	public static readonly DependencyProperty IsStreamProperty = DependencyProperty.Register("IsStream", typeof(bool), typeof(AudioBehaviorControl), new PropertyMetadata(false));
	/// <summary>
	/// Both command properties are null until bound; the control's code stores them and never calls
	/// them itself.
	/// </summary>
	public static readonly DependencyProperty SetMediaInPointCommandProperty = DependencyProperty.Register("SetMediaInPointCommand", typeof(ICommand), typeof(AudioBehaviorControl));
	public static readonly DependencyProperty SetMediaOutPointCommandProperty = DependencyProperty.Register("SetMediaOutPointCommand", typeof(ICommand), typeof(AudioBehaviorControl));

	public AudioBehaviorType AudioBehaviorType
	{
		get { return (AudioBehaviorType)GetValue(AudioBehaviorTypeProperty); }
		set { SetValue(AudioBehaviorTypeProperty, value); }
	}
	public bool SoftLoop
	{
		get { return (bool)GetValue(SoftLoopProperty); }
		set { SetValue(SoftLoopProperty, value); }
	}
	public TimeSlice InPoint
	{
		get { return (TimeSlice)GetValue(InPointProperty); }
		set { SetValue(InPointProperty, value); }
	}
	public TimeSlice OutPoint
	{
		get { return (TimeSlice)GetValue(OutPointProperty); }
		set { SetValue(OutPointProperty, value); }
	}
	public TimeSlice Duration
	{
		get { return (TimeSlice)GetValue(DurationProperty); }
		set { SetValue(DurationProperty, value); }
	}
	public TimeSlice DelayTime
	{
		get { return (TimeSlice)GetValue(DelayTimeProperty); }
		set { SetValue(DelayTimeProperty, value); }
	}
	public double PlayRate
	{
		get { return (double)GetValue(PlayRateProperty); }
		set { SetValue(PlayRateProperty, value); }
	}
	public IEnumerable<AudioBehaviorType> AudioBehaviors
	{
		get { return (IEnumerable<AudioBehaviorType>)GetValue(AudioBehaviorsProperty); }
		set { SetValue(AudioBehaviorsProperty, value); }
	}
	public bool IsStream
	{
		get { return (bool)GetValue(IsStreamProperty); }
		set { SetValue(IsStreamProperty, value); }
	}
	public ICommand SetMediaInPointCommand
	{
		get { return (ICommand)GetValue(SetMediaInPointCommandProperty); }
		set { SetValue(SetMediaInPointCommandProperty, value); }
	}
	public ICommand SetMediaOutPointCommand
	{
		get { return (ICommand)GetValue(SetMediaOutPointCommandProperty); }
		set { SetValue(SetMediaOutPointCommandProperty, value); }
	}
	/// <summary>
	/// InitializeComponent builds the element tree from the paired markup and must run before any
	/// named element is used.
	/// </summary>
	public AudioBehaviorControl()
	{
		InitializeComponent();
	}
}
