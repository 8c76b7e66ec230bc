/*
 * Edits one double-valued effect parameter by keeping the control's Value in step with an
 * EffectParameters object in both directions. Description picks the parameter and Parameters holds
 * the data. A change to either one, or a ParametersChanged event from the data, reads the stored
 * number into Value through UpdateDisplayValue. A change to Value goes the other way and is
 * written into Parameters. Nothing moves in either direction until both Description and Parameters
 * are set.
 */
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.CueInspector.EffectParametersControl
{
    /// <summary>
    /// Interaction logic for EffectDoubleParameterControl.xaml
    /// </summary>
    public partial class EffectDoubleParameterControl : UserControl
    {
        public Pro.DO.Effects.Descriptions.DoubleParameterDescription Description
        {
            get { return (Pro.DO.Effects.Descriptions.DoubleParameterDescription)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }

        public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(nameof(Description), typeof(Pro.DO.Effects.Descriptions.DoubleParameterDescription), typeof(EffectDoubleParameterControl), new FrameworkPropertyMetadata(OnDescriptionPropertyChanged));

        public Pro.DO.Effects.EffectParameters Parameters
        {
            get { return (Pro.DO.Effects.EffectParameters)GetValue(ParametersProperty); }
            set { SetValue(ParametersProperty, value); }
        }

        public static readonly DependencyProperty ParametersProperty = DependencyProperty.Register(nameof(Parameters), typeof(Pro.DO.Effects.EffectParameters), typeof(EffectDoubleParameterControl), new FrameworkPropertyMetadata(OnParametersPropertyChanged));

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// WPF calls OnValuePropertyChanged only when the effective value actually changes, so
        /// assigning the same double twice writes to Parameters once.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(double), typeof(EffectDoubleParameterControl), new FrameworkPropertyMetadata(default(double), OnValuePropertyChanged));

        private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as EffectDoubleParameterControl)?.OnDescriptionChanged();
        }

        private static void OnParametersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as EffectDoubleParameterControl)?.OnParametersChanged(e.OldValue as Pro.DO.Effects.EffectParameters, e.NewValue as Pro.DO.Effects.EffectParameters);
        }

        private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as EffectDoubleParameterControl)?.OnValueChanged((double)e.NewValue);
        }

        public EffectDoubleParameterControl()
        {
            InitializeComponent();
        }

        private void OnDescriptionChanged()
        {
            UpdateDisplayValue();
        }

        /// <summary>
        /// The old instance is unhooked before the new one is hooked, so the control listens to at
        /// most one EffectParameters. The hooked instance holds a reference to this control through
        /// the handler until Parameters changes again.
        /// </summary>
        private void OnParametersChanged(Pro.DO.Effects.EffectParameters oldParameters, Pro.DO.Effects.EffectParameters newParameters)
        {
            if (oldParameters != null)
            {
                oldParameters.ParametersChanged -= OnParametersDataChanged;
            }
            if (newParameters != null)
            {
                newParameters.ParametersChanged += OnParametersDataChanged;
            }
            UpdateDisplayValue();
        }

        private void OnValueChanged(double newValue)
        {
            // A Value set before both properties are assigned is dropped here. It is later
            // replaced by the stored number once UpdateDisplayValue can run.
            if (Description == null || Parameters == null)
            {
                return;
            }
            Parameters.SetValue(Description, newValue);
        }

        private void OnParametersDataChanged(Pro.DO.Effects.EffectParameters obj)
        {
            UpdateDisplayValue();
        }

        private void UpdateDisplayValue()
        {
            // Also skips a Description that is not in the current effect's parameter list. In that
            // case Value keeps its old number rather than reading a parameter the effect does not
            // declare.
            if (Description == null || Parameters?.EffectDescription == null || !Parameters.EffectDescription.Parameters.Contains(Description))
            {
                return;
            }
            // SetCurrentValue leaves any binding on Value in place. If the number read differs
            // from Value, OnValuePropertyChanged fires and passes it to Parameters.SetValue.
            SetCurrentValue(ValueProperty, Parameters.GetValue<double>(Description));
        }
    }
}
