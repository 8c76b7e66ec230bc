using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Transitions;

namespace ProPresenter.UI.Transitions.Parameters;

public partial class IntParameterControl : UserControl
{
	/// <summary>
	/// Chooses which int parameter of the transition this control reads and writes.
	/// </summary>
	public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(nameof(Description), typeof(IntParameterDescription), typeof(IntParameterControl), new FrameworkPropertyMetadata(OnDescriptionPropertyChanged));

	/// <summary>
	/// Swapping this instance moves the ParametersChanged subscription from the old object to the
	/// new one.
	/// </summary>
	public static readonly DependencyProperty ParametersProperty = DependencyProperty.Register(nameof(Parameters), typeof(TransitionParameters), typeof(IntParameterControl), new FrameworkPropertyMetadata(OnParametersPropertyChanged));

	public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(int), typeof(IntParameterControl), new FrameworkPropertyMetadata(OnValuePropertyChanged));

	public IntParameterDescription Description
	{
		get => (IntParameterDescription)GetValue(DescriptionProperty);
		set => SetValue(DescriptionProperty, value);
	}

	public TransitionParameters Parameters
	{
		get => (TransitionParameters)GetValue(ParametersProperty);
		set => SetValue(ParametersProperty, value);
	}

	public int Value
	{
		get => (int)GetValue(ValueProperty);
		set => SetValue(ValueProperty, value);
	}

	public IntParameterControl()
	{
		InitializeComponent();
	}

	private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		((d as IntParameterControl)!)?.OnDescriptionChanged();
	}

	private static void OnParametersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		((d as IntParameterControl)!)?.OnParametersChanged((TransitionParameters)e.OldValue, (TransitionParameters)e.NewValue);
	}

	private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		((d as IntParameterControl)!)?.OnValueChanged((int)e.NewValue);
	}

	private void OnDescriptionChanged()
	{
		UpdateDisplayValue();
	}

	private void OnParametersChanged(TransitionParameters oldParameters, TransitionParameters newParameters)
	{
		if (oldParameters != null)
		{
			// Detach from the old object so its edits stop driving this control's Value.
			oldParameters.ParametersChanged -= OnParametersDataChanged;
		}

		if (newParameters != null)
		{
			newParameters.ParametersChanged += OnParametersDataChanged;
		}

		// Refresh at once, because the new instance may hold a different number than the one
		// shown.
		UpdateDisplayValue();
	}

	private void OnValueChanged(int newValue)
	{
		// An edit made before both Description and Parameters are set is not stored anywhere.
		if (Description == null || Parameters == null)
		{
			return;
		}

		// Writes the number for this description into the shared parameter object; other listeners
		// of ParametersChanged may then refresh too.
		Parameters.SetValue(Description, newValue);
	}

	private void OnParametersDataChanged(EffectParameters obj)
	{
		UpdateDisplayValue();
	}

	private void UpdateDisplayValue()
	{
		// Skips the read when there is no description, no transition description, or when the
		// transition does not list this parameter, so Value is left unchanged.
		if (Description == null || Parameters?.TransitionDescription == null || !Parameters.TransitionDescription.Parameters.Contains(Description))
		{
			return;
		}

		// SetCurrentValue leaves bindings intact. A differing number runs OnValueChanged and is
		// written back into Parameters.
		SetCurrentValue(ValueProperty, Parameters.GetValue<int>(Description));
	}
}
