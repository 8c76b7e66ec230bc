/*
 * Edits one double-valued effect parameter by keeping Value and the stored parameter in step both
 * ways. A change to Value is written into Parameters under Description, and a ParametersChanged
 * event or a new Description or Parameters reads the stored value back into Value. Description and
 * Parameters may be set in either order, since the read does nothing until both are set and the
 * effect lists Description.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;

namespace ProPresenter.UI.CueInspector.EffectParametersControl;

public partial class EffectDoubleParameterControl : UserControl
{
    public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(
        nameof(Description),
        typeof(DoubleParameterDescription),
        typeof(EffectDoubleParameterControl),
        new FrameworkPropertyMetadata(OnDescriptionPropertyChanged));

    /// <summary>
    /// Changing this moves the ParametersChanged subscription from the old object to the new one,
    /// so only the current parameters refresh the display.
    /// </summary>
    public static readonly DependencyProperty ParametersProperty = DependencyProperty.Register(
        nameof(Parameters),
        typeof(EffectParameters),
        typeof(EffectDoubleParameterControl),
        new FrameworkPropertyMetadata(OnParametersPropertyChanged));

    public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
        nameof(Value),
        typeof(double),
        typeof(EffectDoubleParameterControl),
        new FrameworkPropertyMetadata(0d, OnValuePropertyChanged));

    public DoubleParameterDescription Description
    {
        get => (DoubleParameterDescription)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public EffectParameters Parameters
    {
        get => (EffectParameters)GetValue(ParametersProperty);
        set => SetValue(ParametersProperty, value);
    }

    public double Value
    {
        get => (double)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        => (d as EffectDoubleParameterControl)?.OnDescriptionChanged();

    private static void OnParametersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        => (d as EffectDoubleParameterControl)?.OnParametersChanged(e.OldValue as EffectParameters, e.NewValue as EffectParameters);

    private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        => (d as EffectDoubleParameterControl)?.OnValueChanged((double)e.NewValue);

    public EffectDoubleParameterControl()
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
            oldParameters.ParametersChanged -= OnParametersDataChanged;
        }

        if (newParameters is not null)
        {
            newParameters.ParametersChanged += OnParametersDataChanged;
        }

        // Subscribing alone does not update Value, so the new object's stored value is read at
        // once.
        UpdateDisplayValue();
    }

    private void OnValueChanged(double newValue)
    {
        // A Value set before both are present is not stored; once both arrive and the effect lists
        // Description, UpdateDisplayValue replaces it with the stored value.
        if (Description is null || Parameters is null)
        {
            return;
        }

        // Example: setting Value to 0.5 stores 0.5 under Description; if that raises
        // ParametersChanged, the read-back finds 0.5 already in Value and no further change
        // callback fires.
        Parameters.SetValue(Description, newValue);
    }

    private void OnParametersDataChanged(EffectParameters obj)
    {
        UpdateDisplayValue();
    }

    private void UpdateDisplayValue()
    {
        if (Description is null ||
            Parameters?.EffectDescription is null ||
            !Parameters.EffectDescription.Parameters.Contains(Description))
        {
            return;
        }

        // SetCurrentValue keeps any binding on Value in place; when the stored value differs, the
        // change callback writes that same value back through Parameters.SetValue.
        SetCurrentValue(ValueProperty, Parameters.GetValue<double>(Description));
    }
}
