/*
 * Keeps a dependency property Value of enum type T in step with the one entry of a
 * TransitionParameters object that Description names. Assigning Parameters moves the
 * ParametersChanged subscription from the old object to the new one, then pulls the stored value
 * into Value, and later data changes pull it again. Every change of Value, whether set by a
 * binding or pulled in by that refresh, is pushed back through Parameters.SetValue once both
 * Description and Parameters are present.
 */
using System.Windows;
using System.Windows.Controls;

using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Transitions;

namespace ProPresenter.UI.Transitions.Parameters;

/// <summary>
/// T must be an enum value type because the stored parameter value is unboxed straight to T in the
/// Value getter and kept in a dependency property registered as typeof(T).
/// </summary>
public class BitmaskParameterControl<T>: UserControl
    where T: struct, Enum
{
    public BitmaskParameterDescription<T> Description
    {
        get => (BitmaskParameterDescription<T>)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public TransitionParameters Parameters
    {
        get => (TransitionParameters)GetValue(ParametersProperty);
        set => SetValue(ParametersProperty, value);
    }

    public T Value
    {
        get => (T)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public static readonly DependencyProperty DescriptionProperty
        = DependencyProperty.Register(nameof(Description),
                                      typeof(BitmaskParameterDescription<T>),
                                      typeof(BitmaskParameterControl<T>),
                                      new FrameworkPropertyMetadata(OnDescriptionPropertyChanged));

    public static readonly DependencyProperty ParametersProperty
        = DependencyProperty.Register(nameof(Parameters),
                                      typeof(TransitionParameters),
                                      typeof(BitmaskParameterControl<T>),
                                      new FrameworkPropertyMetadata(OnParametersPropertyChanged));

    public static readonly DependencyProperty ValueProperty
        = DependencyProperty.Register(nameof(Value),
                                      typeof(T),
                                      typeof(BitmaskParameterControl<T>),
                                      new FrameworkPropertyMetadata(OnValuePropertyChanged));

    private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as BitmaskParameterControl<T>)?.OnDescriptionChanged();
    }

    private static void OnParametersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as BitmaskParameterControl<T>)?.OnParametersChanged((TransitionParameters)e.OldValue,
                                                               (TransitionParameters)e.NewValue);
    }

    private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as BitmaskParameterControl<T>)?.OnValueChanged((T)e.NewValue);
    }

    private void OnDescriptionChanged()
    {
        // Update the current display value based on the new description
        UpdateDisplayValue();
    }

    private void OnParametersChanged(TransitionParameters oldParameters, TransitionParameters newParameters)
    {
        if(oldParameters != null)
        {
            // Detaching from the previous object stops its later edits from overwriting Value
            // after this control has moved to a different parameters object.
            oldParameters.ParametersChanged -= OnParametersDataChanged;
        }

        if(newParameters != null)
        {
            newParameters.ParametersChanged += OnParametersDataChanged;
        }

        // Update the current display value based on the new parameters
        UpdateDisplayValue();
    }

    private void OnValueChanged(T newValue)
    {
        // Without both there is no entry to write to, so a Value set before Description or
        // Parameters arrives is kept only on the control.
        if(Description == null || Parameters == null)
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

        // SetCurrentValue leaves any binding on Value in place, unlike SetValue. If the value
        // differs, OnValueChanged fires and writes it straight back into Parameters.
        SetCurrentValue(ValueProperty, Parameters.GetValue(Description));
    }
}
