/*
 * Edits one float-valued effect parameter with the same two-way flow as the other typed parameter
 * controls. Setting Description or Parameters, or a ParametersChanged event from the data, copies
 * the stored float into Value. Editing Value copies it back into Parameters. The control
 * subscribes to the data object's ParametersChanged event for as long as that object is assigned.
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
    /// Interaction logic for EffectFloatParameterControl.xaml
    /// </summary>
    public partial class EffectFloatParameterControl : UserControl
    {
        public FloatParameterDescription Description
        {
            get { return (FloatParameterDescription)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }

        /// <summary>
        /// Has no default value argument, so Description starts as null and the control shows
        /// nothing until it is given one.
        /// </summary>
        public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(nameof(Description), typeof(FloatParameterDescription), typeof(EffectFloatParameterControl), new FrameworkPropertyMetadata(OnDescriptionPropertyChanged));

        public EffectParameters Parameters
        {
            get { return (EffectParameters)GetValue(ParametersProperty); }
            set { SetValue(ParametersProperty, value); }
        }

        public static readonly DependencyProperty ParametersProperty = DependencyProperty.Register(nameof(Parameters), typeof(EffectParameters), typeof(EffectFloatParameterControl), new FrameworkPropertyMetadata(OnParametersPropertyChanged));

        public float Value
        {
            get { return (float)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(float), typeof(EffectFloatParameterControl), new FrameworkPropertyMetadata(default(float), OnValuePropertyChanged));

        private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as EffectFloatParameterControl)?.OnDescriptionChanged();
        }

        /// <summary>
        /// Direct casts are used here, and a null old or new value passes through them as null into
        /// OnParametersChanged.
        /// </summary>
        private static void OnParametersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as EffectFloatParameterControl)?.OnParametersChanged((EffectParameters)e.OldValue, (EffectParameters)e.NewValue);
        }

        private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as EffectFloatParameterControl)?.OnValueChanged((float)e.NewValue);
        }

        public EffectFloatParameterControl()
        {
            InitializeComponent();
        }

        private void OnDescriptionChanged()
        {
            UpdateDisplayValue();
        }

        /// <summary>
        /// The previous data object is unhooked first, so an object that is no longer shown cannot
        /// push updates into this control. The refresh at the end fills Value from the newly
        /// assigned object.
        /// </summary>
        private void OnParametersChanged(EffectParameters oldParameters, EffectParameters newParameters)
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

        private void OnValueChanged(float newValue)
        {
            // Both properties must be present to address a parameter. For example, with Parameters
            // null, setting Value to 0.5f changes only the control.
            if (Description == null || Parameters == null)
            {
                return;
            }
            Parameters.SetValue(Description, newValue);
        }

        private void OnParametersDataChanged(EffectParameters obj)
        {
            UpdateDisplayValue();
        }

        private void UpdateDisplayValue()
        {
            // A description from another effect fails the Contains test, so switching Parameters
            // to a different effect before Description catches up leaves Value untouched.
            if (Description == null || Parameters?.EffectDescription == null || !Parameters.EffectDescription.Parameters.Contains(Description))
            {
                return;
            }
            // The float is read with GetValue<float>. Assigning it via SetCurrentValue can
            // re-enter OnValueChanged when it differs from the current Value, which stores the
            // same float again.
            SetCurrentValue(ValueProperty, Parameters.GetValue<float>(Description));
        }
    }
}
