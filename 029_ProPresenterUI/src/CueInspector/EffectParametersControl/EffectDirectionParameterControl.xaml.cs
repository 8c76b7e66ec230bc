/*
 * Shows and edits one direction parameter of an effect, stored as a bitmask. Description selects
 * the parameter and Parameters holds the effect's values, and Value mirrors that entry in both
 * directions. User edits to Value are written into Parameters. Changes to Description or
 * Parameters, or a ParametersChanged event from the subscribed set, read the stored direction back
 * into Value. Both inputs must be set before anything is read or written.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;

namespace ProPresenter.UI.CueInspector.EffectParametersControl
{
	/// <summary>
	/// Interaction logic for EffectDirectionParameterControl.xaml
	/// </summary>
	public partial class EffectDirectionParameterControl : UserControl
	{
		#region Dependency Properties
		public static readonly DependencyProperty DescriptionProperty =
			DependencyProperty.Register(nameof(Description),
				typeof(BitmaskParameterDescription<Direction>), typeof(EffectDirectionParameterControl),
				new FrameworkPropertyMetadata(OnDescriptionPropertyChanged));

		/// <summary>
		/// Changing this moves the ParametersChanged subscription from the old set to the new one,
		/// then refreshes Value.
		/// </summary>
		public static readonly DependencyProperty ParametersProperty =
			DependencyProperty.Register(nameof(Parameters),
				typeof(EffectParameters), typeof(EffectDirectionParameterControl),
				new FrameworkPropertyMetadata(OnParametersPropertyChanged));

		/// <summary>
		/// WPF calls this callback only when the effective direction changes, so a refresh that
		/// reads back the same bitmask does not write it into Parameters again.
		/// </summary>
		public static readonly DependencyProperty ValueProperty =
			DependencyProperty.Register(nameof(Value),
				typeof(Direction), typeof(EffectDirectionParameterControl),
				new FrameworkPropertyMetadata(default(Direction), OnValuePropertyChanged));
		#endregion

		#region GUI provided properties
		public BitmaskParameterDescription<Direction> Description
		{
			get => (BitmaskParameterDescription<Direction>)GetValue(DescriptionProperty);
			set => SetValue(DescriptionProperty, value);
		}

		public EffectParameters? Parameters
		{
			get => (EffectParameters)GetValue(ParametersProperty);
			set => SetValue(ParametersProperty, value);
		}

		public Direction Value
		{
			get => (Direction)GetValue(ValueProperty);
			set => SetValue(ValueProperty, value);
		}
		#endregion

		private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as EffectDirectionParameterControl)?.OnDescriptionChanged();
		}

		private static void OnParametersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as EffectDirectionParameterControl)?.OnParametersChanged(e.OldValue as EffectParameters,
				e.NewValue as EffectParameters);
		}

		private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as EffectDirectionParameterControl)?.OnValueChanged((Direction)e.NewValue);
		}

		public EffectDirectionParameterControl()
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

		void OnValueChanged(Direction newValue)
		{
			// Edits made before both Description and Parameters are set are dropped, not stored.
			if (Description == null || Parameters == null) return;

			Parameters.SetValue(Description, newValue);
		}

		void OnParametersDataChanged(EffectParameters obj)
		{
			UpdateDisplayValue();
		}

		void UpdateDisplayValue()
		{
			// Skips the refresh when this description is not among the current effect's
			// parameters; Value then keeps its previous direction.
			if (Description == null || Parameters?.EffectDescription == null
				|| !Parameters.EffectDescription.Parameters.Contains(Description)) return;

			// SetCurrentValue keeps any binding on Value in place, so two-way bindings survive
			// refreshes.
			SetCurrentValue(ValueProperty, Parameters.GetValue<Direction>(Description));
		}
	}
}
