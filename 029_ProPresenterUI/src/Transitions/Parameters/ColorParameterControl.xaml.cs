/*
 * Ties a WPF Color held in the Value dependency property to the color entry of a
 * TransitionParameters object identified by Description. The control listens to ParametersChanged
 * on whichever Parameters object it currently holds, moving the handler whenever Parameters is
 * replaced, and on each change copies the stored color into Value. In the other direction, any
 * change to Value is written into Parameters, but only once both Description and Parameters have
 * been assigned. The read direction also needs the transition's description to list this
 * Description.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Transitions;
using Pro.DO.Transitions.Descriptions;

namespace ProPresenter.UI.Transitions.Parameters;

public partial class ColorParameterControl: UserControl
{
    public ColorParameterDescription Description
    {
        get => (ColorParameterDescription)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public TransitionParameters Parameters
    {
        get => (TransitionParameters)GetValue(ParametersProperty);
        set => SetValue(ParametersProperty, value);
    }

    public System.Windows.Media.Color Value
    {
        get => (System.Windows.Media.Color)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public static readonly DependencyProperty DescriptionProperty =
        DependencyProperty.Register(nameof(Description),
                                    typeof(ColorParameterDescription),
                                    typeof(ColorParameterControl),
                                    new FrameworkPropertyMetadata(OnDescriptionPropertyChanged));

    public static readonly DependencyProperty ParametersProperty =
        DependencyProperty.Register(nameof(Parameters),
                                    typeof(TransitionParameters),
                                    typeof(ColorParameterControl),
                                    new FrameworkPropertyMetadata(OnParametersPropertyChanged));

    public static readonly DependencyProperty ValueProperty =
        DependencyProperty.Register(nameof(Value),
                                    typeof(System.Windows.Media.Color),
                                    typeof(ColorParameterControl),
                                    new FrameworkPropertyMetadata(OnValuePropertyChanged));

    private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as ColorParameterControl)?.OnDescriptionChanged();
    }

    private static void OnParametersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as ColorParameterControl)?.OnParametersChanged((TransitionParameters)e.OldValue, (TransitionParameters)e.NewValue);
    }

    private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as ColorParameterControl)?.OnValueChanged(((System.Windows.Media.Color)e.NewValue));
    }

    public ColorParameterControl()
    {
        // Loads the companion XAML markup. The dependency properties are static, so they are
        // already registered by this point.
        InitializeComponent();
    }

    private void OnDescriptionChanged()
    {
        // A new Description names a different entry, so Value is reloaded from the current
        // Parameters if that entry applies.
        UpdateDisplayValue();
    }

    private void OnParametersChanged(TransitionParameters oldParameters, TransitionParameters newParameters)
    {
        if(oldParameters != null)
        {
            // Removing the handler from the replaced object keeps it from pushing its colors into
            // this control once it is no longer shown here.
            oldParameters.ParametersChanged -= OnParametersDataChanged;
        }

        if(newParameters != null)
        {
            newParameters.ParametersChanged += OnParametersDataChanged;
        }

        // Update the current display value based on the new parameters
        UpdateDisplayValue();
    }

    private void OnValueChanged(System.Windows.Media.Color newValue)
    {
        if(Description == null || Parameters == null)
        {
            // Returning here leaves a Value that was set before both Description and Parameters
            // exist stored only on the control.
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
        if(Description == null)
        {
            return;
        }

        // Safely check if the Description property is currently supported (needs to be set and TransitionDescription needs to be set and Description must be in transition)
        if(Parameters?.TransitionDescription == null
        || !Parameters.TransitionDescription.Parameters.Contains(Description))
        {
            return;
        }

        // Parameters.GetValue must give back a Color, because SetCurrentValue rejects a value of
        // another type for this property. When the color differs, OnValueChanged runs and writes
        // it back to Parameters.
        SetCurrentValue(ValueProperty, Parameters.GetValue(Description));
    }
}
