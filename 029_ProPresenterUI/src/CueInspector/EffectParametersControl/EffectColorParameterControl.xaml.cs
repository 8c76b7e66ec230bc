/*
 * Shows and edits one color parameter of an effect. Description picks the parameter and Parameters
 * holds the effect's values, and Value mirrors that entry in both directions. User edits to Value
 * are written into Parameters. Changes to Description or Parameters, or a ParametersChanged event
 * from the current set, read the stored color back into Value. Nothing is read or written until
 * both inputs are set.
 */
using System.Windows.Controls;
using System.Windows;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Effects;
using System.Windows.Media;
using System.Linq;

namespace ProPresenter.UI.CueInspector.EffectParametersControl
{
	/// <summary>
	/// Interaction logic for EffectColorParameterControl.xaml
	/// </summary>
	public partial class EffectColorParameterControl : UserControl
	{
		#region Dependency Properties
		public static readonly DependencyProperty DescriptionProperty =
			DependencyProperty.Register(nameof(Description),
				typeof(ColorParameterDescription), typeof(EffectColorParameterControl),
				new FrameworkPropertyMetadata(OnDescriptionPropertyChanged));

		/// <summary>
		/// Changing this moves the ParametersChanged subscription from the old set to the new one,
		/// then refreshes Value.
		/// </summary>
		public static readonly DependencyProperty ParametersProperty =
			DependencyProperty.Register(nameof(Parameters),
				typeof(EffectParameters), typeof(EffectColorParameterControl),
				new FrameworkPropertyMetadata(OnParametersPropertyChanged));

		/// <summary>
		/// WPF calls this callback only when the effective color changes, so a refresh that reads
		/// back an equal color does not write it into Parameters again.
		/// </summary>
		public static readonly DependencyProperty ValueProperty =
			DependencyProperty.Register(nameof(Value),
				typeof(Color), typeof(EffectColorParameterControl),
				new FrameworkPropertyMetadata(default(Color), OnValuePropertyChanged));
		#endregion

		#region GUI provided properties
		public ColorParameterDescription Description
		{
			get => (ColorParameterDescription)GetValue(DescriptionProperty);
			set => SetValue(DescriptionProperty, value);
		}

		public EffectParameters? Parameters
		{
			get => (EffectParameters)GetValue(ParametersProperty);
			set => SetValue(ParametersProperty, value);
		}

		public Color Value
		{
			get => (Color)GetValue(ValueProperty);
			set => SetValue(ValueProperty, value);
		}
		#endregion

		private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as EffectColorParameterControl)?.OnDescriptionChanged();
		}

		private static void OnParametersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as EffectColorParameterControl)?.OnParametersChanged(e.OldValue as EffectParameters,
				e.NewValue as EffectParameters);
		}

		private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as EffectColorParameterControl)?.OnValueChanged((Color)e.NewValue);
		}

		public EffectColorParameterControl()
		{
			InitializeComponent();
		}

		void OnDescriptionChanged()
		{
			UpdateDisplayValue();
		}

		void OnParametersChanged(EffectParameters? oldParameters, EffectParameters? newParameters)
		{
			if (oldParameters != null)
			{
				// Without unsubscribing, a replaced parameter set would keep refreshing this
				// control.
				oldParameters.ParametersChanged -= OnParametersDataChanged;
			}

			if (newParameters != null)
			{
				newParameters.ParametersChanged += OnParametersDataChanged;
			}

			UpdateDisplayValue();
		}

		void OnValueChanged(Color newValue)
		{
			// Edits made before both Description and Parameters are set are dropped, not stored.
			if (Description == null || Parameters == null) return;

			Parameters.SetValue(Description, newValue);
		}

		void OnParametersDataChanged(EffectParameters parameters)
		{
			UpdateDisplayValue();
		}

		void UpdateDisplayValue()
		{
			// Skips the refresh when the description is not one of the current effect's
			// parameters, for example after switching to an effect without this color; Value then
			// keeps its previous color.
			if (Description == null || Parameters?.EffectDescription == null
				|| !Parameters.EffectDescription.Parameters.Contains(Description)) return;

			// SetCurrentValue changes Value without replacing any binding on it, so a two-way
			// binding keeps working after refreshes.
			SetCurrentValue(ValueProperty, Parameters.GetValue<Color>(Description));
		}
	}
}
