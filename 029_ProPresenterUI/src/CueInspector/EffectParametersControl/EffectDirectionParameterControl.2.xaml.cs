/*
 * Connects a single direction setting of an effect, described by a bitmask parameter description,
 * to a WPF control whose Value is a Direction. Setting Description or Parameters, or any
 * ParametersChanged notification from the current Parameters, makes UpdateDisplayValue copy the
 * stored direction into Value. Assigning Value writes it back into Parameters under the same
 * description. Only the Parameters instance currently assigned holds a handler from this control.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;

namespace ProPresenter.UI.CueInspector.EffectParametersControl;

public partial class EffectDirectionParameterControl
{
    public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(
        nameof(Description), typeof(BitmaskParameterDescription<Direction>), typeof(EffectDirectionParameterControl),
        new FrameworkPropertyMetadata(OnDescriptionPropertyChanged)
    );

    public static readonly DependencyProperty ParametersProperty = DependencyProperty.Register(
        nameof(Parameters), typeof(EffectParameters), typeof(EffectDirectionParameterControl),
        new FrameworkPropertyMetadata(OnParametersPropertyChanged)
    );

    /// <summary>
    /// Starts at Direction.None, which stays in place until a matching description and parameter
    /// set supply a stored direction.
    /// </summary>
    public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
        nameof(Value), typeof(Direction), typeof(EffectDirectionParameterControl),
        new FrameworkPropertyMetadata(Direction.None, OnValuePropertyChanged)
    );

    public BitmaskParameterDescription<Direction> Description
    {
        get => (BitmaskParameterDescription<Direction>)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public EffectParameters Parameters
    {
        get => (EffectParameters)GetValue(ParametersProperty);
        set => SetValue(ParametersProperty, value);
    }
    
    public Direction Value
    {
        get => (Direction)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
        (d as EffectDirectionParameterControl)?.OnDescriptionChanged();
    
    private static void OnParametersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
        (d as EffectDirectionParameterControl)?.OnParametersChanged(e.OldValue as EffectParameters, e.NewValue as EffectParameters);
    
    private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
        (d as EffectDirectionParameterControl)?.OnValueChanged((Direction)e.NewValue);
    
    public EffectDirectionParameterControl() => this.InitializeComponent();

    private void OnDescriptionChanged() => UpdateDisplayValue();

    /// <summary>
    /// The handler moves from the old to the new Parameters object, so data changes on a detached
    /// instance no longer refresh this control; UpdateDisplayValue then shows the new instance's
    /// value at once.
    /// </summary>
    private void OnParametersChanged(EffectParameters? oldParameters, EffectParameters? newParameters)
    {
        if (oldParameters is not null)
            oldParameters.ParametersChanged -= OnParametersDataChanged;
        
        if (newParameters is not null)
            newParameters.ParametersChanged += OnParametersDataChanged;

        UpdateDisplayValue();
    }

    private void OnValueChanged(Direction newValue)
    {
        // If either the description or the parameter set is missing, the chosen direction is kept
        // only in the control and is not stored.
        if (this.Description is null || this.Parameters is null)
            return;
        
        this.Parameters.SetValue(this.Description, newValue);
    }

    private void OnParametersDataChanged(EffectParameters obj) => UpdateDisplayValue();
    
    private void UpdateDisplayValue()
    {
        // Skips the read when the description is missing, when no effect description is attached,
        // or when the effect does not list this description among its parameters.
        if (this.Description is null || 
            this.Parameters?.EffectDescription is null ||
            this.Parameters.EffectDescription.Parameters.Contains(this.Description) == false)
            return;
        
        // SetCurrentValue changes the effective value while leaving any binding on Value intact.
        SetCurrentValue(ValueProperty, this.Parameters.GetValue<Direction>(this.Description));
    }
}
