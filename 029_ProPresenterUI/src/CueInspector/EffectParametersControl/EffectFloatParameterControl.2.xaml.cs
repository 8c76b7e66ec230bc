/*
 * Edits one float-valued effect parameter, keeping Value and the stored parameter in step both
 * ways. Edits to Value go into Parameters under Description, and ParametersChanged from the
 * current Parameters, or a new Description or Parameters, reads the stored value back. The read
 * waits until both are set and the effect's description lists Description, so either may be
 * assigned first.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;

namespace ProPresenter.UI.CueInspector.EffectParametersControl;

public partial class EffectFloatParameterControl : UserControl
{
    public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(
        nameof(Description),
        typeof(FloatParameterDescription),
        typeof(EffectFloatParameterControl),
        new FrameworkPropertyMetadata(OnDescriptionPropertyChanged));

    /// <summary>
    /// Each change detaches the handler from the previous parameters object and attaches it to the
    /// new one.
    /// </summary>
    public static readonly DependencyProperty ParametersProperty = DependencyProperty.Register(
        nameof(Parameters),
        typeof(EffectParameters),
        typeof(EffectFloatParameterControl),
        new FrameworkPropertyMetadata(OnParametersPropertyChanged));

    public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
        nameof(Value),
        typeof(float),
        typeof(EffectFloatParameterControl),
        new FrameworkPropertyMetadata(0f, OnValuePropertyChanged));

    public FloatParameterDescription Description
    {
        get => (FloatParameterDescription)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public EffectParameters Parameters
    {
        get => (EffectParameters)GetValue(ParametersProperty);
        set => SetValue(ParametersProperty, value);
    }

    public float Value
    {
        get => (float)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        => (d as EffectFloatParameterControl)?.OnDescriptionChanged();

    /// <summary>
    /// A cast of null to a reference type gives null, so a cleared or first-time value reaches
    /// OnParametersChanged as null and is skipped there.
    /// </summary>
    private static void OnParametersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        => (d as EffectFloatParameterControl)?.OnParametersChanged((EffectParameters)e.OldValue, (EffectParameters)e.NewValue);

    private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        => (d as EffectFloatParameterControl)?.OnValueChanged((float)e.NewValue);

    public EffectFloatParameterControl()
    {
        InitializeComponent();
    }

    private void OnDescriptionChanged()
    {
        UpdateDisplayValue();
    }

    private void OnParametersChanged(EffectParameters? oldParameters, EffectParameters? newParameters)
    {
        if (oldParameters is not null)
        {
            // Without this, a replaced parameters object would keep refreshing this control after
            // it is swapped out.
            oldParameters.ParametersChanged -= OnParametersDataChanged;
        }

        if (newParameters is not null)
        {
            newParameters.ParametersChanged += OnParametersDataChanged;
        }

        UpdateDisplayValue();
    }

    private void OnValueChanged(float newValue)
    {
        // Only both being set is checked here; the listed-description test is made on the read
        // side.
        if (Description is null || Parameters is null)
        {
            return;
        }

        // Example: Value set to 1.5f stores 1.5f; a following ParametersChanged reads 1.5f back,
        // equal to Value, so no second write happens.
        Parameters.SetValue(Description, newValue);
    }

    private void OnParametersDataChanged(EffectParameters obj)
    {
        UpdateDisplayValue();
    }

    private void UpdateDisplayValue()
    {
        // A Description left over from a different effect is never read from these parameters.
        if (Description is null ||
            Parameters?.EffectDescription is null ||
            !Parameters.EffectDescription.Parameters.Contains(Description))
        {
            return;
        }

        // The stored value goes in without removing a binding on Value; if it differs, the change
        // callback stores that same value again.
        SetCurrentValue(ValueProperty, Parameters.GetValue<float>(Description));
    }
}
