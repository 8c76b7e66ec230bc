/*
 * Binds a Double Value dependency property to the numeric entry that Description names inside a
 * TransitionParameters object. When Parameters is assigned, the ParametersChanged handler moves
 * from the old object to the new one and Value is refreshed. Each later data change refreshes it
 * again, provided the transition's own description includes Description. A change to Value runs
 * the opposite way and stores the number through Parameters.SetValue, which happens only when
 * Description and Parameters are both set.
 */
using System.Windows;
using System.Windows.Controls;

using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Transitions;

namespace ProPresenter.UI.Transitions.Parameters;

public partial class DoubleParameterControl: UserControl
{
    public DoubleParameterDescription Description
    {
        get => (DoubleParameterDescription)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public TransitionParameters Parameters
    {
        get => (TransitionParameters)GetValue(ParametersProperty);
        set => SetValue(ParametersProperty, value);
    }

    /// <summary>
    /// Value defaults to 0.0, the default of Double, because the metadata supplies only a callback
    /// and no default value.
    /// </summary>
    public Double Value
    {
        get => (Double)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public static readonly DependencyProperty DescriptionProperty =
        DependencyProperty.Register(nameof(Description),
                                    typeof(DoubleParameterDescription),
                                    typeof(DoubleParameterControl),
                                    new FrameworkPropertyMetadata(OnDescriptionPropertyChanged));

    public static readonly DependencyProperty ParametersProperty =
        DependencyProperty.Register(nameof(Parameters),
                                    typeof(TransitionParameters),
                                    typeof(DoubleParameterControl),
                                    new FrameworkPropertyMetadata(OnParametersPropertyChanged));

    public static readonly DependencyProperty ValueProperty =
        DependencyProperty.Register(nameof(Value),
                                    typeof(Double),
                                    typeof(DoubleParameterControl),
                                    new FrameworkPropertyMetadata(OnValuePropertyChanged));

    private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as DoubleParameterControl)?.OnDescriptionChanged();
    }

    private static void OnParametersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as DoubleParameterControl)?.OnParametersChanged((TransitionParameters)e.OldValue,
                                                           (TransitionParameters)e.NewValue);
    }

    private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as DoubleParameterControl)?.OnValueChanged((Double)e.NewValue);
    }

    public DoubleParameterControl()
    {
        // Builds the child elements declared in the matching XAML file.
        InitializeComponent();
    }

    private void OnDescriptionChanged()
    {
        // Switching Description switches which entry is read, so the displayed number is fetched
        // again at once.
        UpdateDisplayValue();
    }

    private void OnParametersChanged(TransitionParameters oldParameters, TransitionParameters newParameters)
    {
        if(oldParameters != null)
        {
            // The handler must come off the old object first. Left attached, that object's changes
            // would still reset this control's Value.
            oldParameters.ParametersChanged -= OnParametersDataChanged;
        }

        if(newParameters != null)
        {
            newParameters.ParametersChanged += OnParametersDataChanged;
        }

        // Update the current display value based on the new parameters
        UpdateDisplayValue();
    }

    private void OnValueChanged(Double newValue)
    {
        if(Description == null || Parameters == null)
        {
            // With either one missing there is no target entry, so the new number stays only in
            // the dependency property.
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

        // SetCurrentValue keeps a binding on Value alive. The fetched number must be a Double, and
        // if it differs from Value, OnValueChanged stores it back into Parameters through
        // SetValue.
        SetCurrentValue(ValueProperty, Parameters.GetValue(Description));
    }
}
