/*
 * Edits one integer effect parameter and mirrors it between Value and an EffectParameters object.
 * Setting Description or Parameters, or a ParametersChanged notification, pulls the stored int
 * into Value. A changed Value is pushed back with Parameters.SetValue. The handler stays
 * subscribed to whichever EffectParameters is currently assigned.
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
    /// Interaction logic for EffectIntParameterControl.xaml
    /// </summary>
    public partial class EffectIntParameterControl : UserControl
    {
        public IntParameterDescription Description
        {
            get { return (IntParameterDescription)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }

        public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(nameof(Description), typeof(IntParameterDescription), typeof(EffectIntParameterControl), new FrameworkPropertyMetadata(OnDescriptionPropertyChanged));

        public EffectParameters Parameters
        {
            get { return (EffectParameters)GetValue(ParametersProperty); }
            set { SetValue(ParametersProperty, value); }
        }

        public static readonly DependencyProperty ParametersProperty = DependencyProperty.Register(nameof(Parameters), typeof(EffectParameters), typeof(EffectIntParameterControl), new FrameworkPropertyMetadata(OnParametersPropertyChanged));

        public int Value
        {
            get { return (int)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// Value defaults to 0. The change callback runs only when a new int differs from the
        /// current one, so setting 0 on a fresh control writes nothing.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(int), typeof(EffectIntParameterControl), new FrameworkPropertyMetadata(default(int), OnValuePropertyChanged));

        private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as EffectIntParameterControl)?.OnDescriptionChanged();
        }

        private static void OnParametersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as EffectIntParameterControl)?.OnParametersChanged(e.OldValue as EffectParameters, e.NewValue as EffectParameters);
        }

        private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as EffectIntParameterControl)?.OnValueChanged((int)e.NewValue);
        }

        public EffectIntParameterControl()
        {
            InitializeComponent();
        }

        private void OnDescriptionChanged()
        {
            UpdateDisplayValue();
        }

        /// <summary>
        /// Moving the subscription from old to new before refreshing means later edits made
        /// elsewhere on the new object reach this control. Edits to the old object no longer reach
        /// it.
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

        private void OnValueChanged(int newValue)
        {
            // Without a Description there is no key, and without Parameters there is no store. In
            // either case the new int stays local to the control.
            if (Description == null || Parameters == null)
            {
                return;
            }
            Parameters.SetValue(Description, newValue);
        }

        /// <summary>
        /// The event argument is not used. The whole display is re-read from the currently assigned
        /// Parameters.
        /// </summary>
        private void OnParametersDataChanged(EffectParameters parameters)
        {
            UpdateDisplayValue();
        }

        private void UpdateDisplayValue()
        {
            // Three checks must all pass before reading: a description is set, the data has an
            // effect description, and that effect's parameter list contains this description.
            if (Description == null || Parameters?.EffectDescription == null || !Parameters.EffectDescription.Parameters.Contains(Description))
            {
                return;
            }
            // SetCurrentValue keeps existing bindings on Value. A differing int then flows through
            // OnValueChanged back into Parameters.
            SetCurrentValue(ValueProperty, Parameters.GetValue<int>(Description));
        }
    }
}
