/*
 * Binds one colour parameter of an effect to a WPF control: Description picks the parameter,
 * Parameters holds the effect's values, and Value carries the colour shown. Changes to
 * Description, to Parameters or to the data inside Parameters all lead to UpdateDisplayValue,
 * which reads the stored colour into Value. A change to Value is written back into Parameters. The
 * control listens to ParametersChanged only on the Parameters instance currently assigned and
 * drops the old subscription when that instance is replaced.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;

namespace ProPresenter.UI.CueInspector.EffectParametersControl;

public partial class EffectColorParameterControl
{
    public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(
        nameof(Description), typeof(ColorParameterDescription), typeof(EffectColorParameterControl),
        new FrameworkPropertyMetadata(OnDescriptionPropertyChanged)
    );

    public static readonly DependencyProperty ParametersProperty = DependencyProperty.Register(
        nameof(Parameters), typeof(EffectParameters), typeof(EffectColorParameterControl),
        new FrameworkPropertyMetadata(OnParametersPropertyChanged)
    );

    /// <summary>
    /// Defaults to new Color(), whose channels are all zero, until a valid Description and
    /// Parameters are both present.
    /// </summary>
    public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
        nameof(Value), typeof(Color), typeof(EffectColorParameterControl),
        new FrameworkPropertyMetadata(new Color(), OnValuePropertyChanged)
    );

    public ColorParameterDescription Description
    {
        get => (ColorParameterDescription)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public EffectParameters Parameters
    {
        get => (EffectParameters)GetValue(ParametersProperty);
        set => SetValue(ParametersProperty, value);
    }
    
    public Color Value
    {
        get => (Color)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
        (d as EffectColorParameterControl)?.OnDescriptionChanged();
    
    private static void OnParametersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
        (d as EffectColorParameterControl)?.OnParametersChanged(e.OldValue as EffectParameters, e.NewValue as EffectParameters);
    
    private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
        (d as EffectColorParameterControl)?.OnValueChanged((Color)e.NewValue);
    
    public EffectColorParameterControl() => this.InitializeComponent();

    private void OnDescriptionChanged() => UpdateDisplayValue();

    /// <summary>
    /// Unsubscribing the old instance first stops an earlier Parameters object from calling back
    /// into this control after it has been replaced; the refresh at the end shows the new
    /// instance's current data.
    /// </summary>
    private void OnParametersChanged(EffectParameters? oldParameters, EffectParameters? newParameters)
    {
        if (oldParameters is not null)
            oldParameters.ParametersChanged -= OnParametersDataChanged;
        
        if (newParameters is not null)
            newParameters.ParametersChanged += OnParametersDataChanged;

        UpdateDisplayValue();
    }

    private void OnValueChanged(Color newValue)
    {
        // Without both a description and a parameter set there is nowhere to store the colour, so
        // the change stays local to the control.
        if (this.Description is null || this.Parameters is null)
            return;
        
        this.Parameters.SetValue(this.Description, newValue);
    }

    private void OnParametersDataChanged(EffectParameters parameters) => UpdateDisplayValue();
    
    private void UpdateDisplayValue()
    {
        // Reads only when the description belongs to the current effect's parameter list, so a
        // description left over from another effect is not used as a key.
        if (this.Description is null || 
            this.Parameters?.EffectDescription is null ||
            this.Parameters.EffectDescription.Parameters.Contains(this.Description) == false)
            return;
        
        // SetCurrentValue updates the shown value without replacing any binding set on Value.
        SetCurrentValue(ValueProperty, this.Parameters.GetValue<Color>(this.Description));
    }
}
