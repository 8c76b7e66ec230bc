/*
 * Edits one integer effect parameter by syncing Value with the stored parameter in both
 * directions. Writes to Value are stored in Parameters under Description, and the stored value is
 * read back into Value when the current Parameters raises ParametersChanged or when Description or
 * Parameters is replaced. Nothing is read until both are set and the effect's description lists
 * Description, so assignment order does not matter.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;

namespace ProPresenter.UI.CueInspector.EffectParametersControl;

public partial class EffectIntParameterControl : UserControl
{
    public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(
        nameof(Description),
        typeof(IntParameterDescription),
        typeof(EffectIntParameterControl),
        new FrameworkPropertyMetadata(OnDescriptionPropertyChanged));

    public static readonly DependencyProperty ParametersProperty = DependencyProperty.Register(
        nameof(Parameters),
        typeof(EffectParameters),
        typeof(EffectIntParameterControl),
        new FrameworkPropertyMetadata(OnParametersPropertyChanged));

    /// <summary>
    /// Value stays 0 until a listed parameter is read into it.
    /// </summary>
    public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
        nameof(Value),
        typeof(int),
        typeof(EffectIntParameterControl),
        new FrameworkPropertyMetadata(0, OnValuePropertyChanged));

    public IntParameterDescription Description
    {
        get => (IntParameterDescription)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public EffectParameters Parameters
    {
        get => (EffectParameters)GetValue(ParametersProperty);
        set => SetValue(ParametersProperty, value);
    }

    public int Value
    {
        get => (int)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        => (d as EffectIntParameterControl)?.OnDescriptionChanged();

    /// <summary>
    /// The as casts turn null into null, which OnParametersChanged skips.
    /// </summary>
    private static void OnParametersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        => (d as EffectIntParameterControl)?.OnParametersChanged(e.OldValue as EffectParameters, e.NewValue as EffectParameters);

    private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        => (d as EffectIntParameterControl)?.OnValueChanged((int)e.NewValue);

    public EffectIntParameterControl()
    {
        InitializeComponent();
    }

    private void OnDescriptionChanged()
    {
        UpdateDisplayValue();
    }

    /// <summary>
    /// The handler moves from the old parameters object to the new one, then the display is
    /// refreshed because attaching alone reads nothing.
    /// </summary>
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

        UpdateDisplayValue();
    }

    private void OnValueChanged(int newValue)
    {
        // Writes made before both are set are dropped, and the later read replaces Value with the
        // stored number.
        if (Description is null || Parameters is null)
        {
            return;
        }

        // Example: Value set to 3 stores 3 under Description; a resulting ParametersChanged reads
        // 3, matching Value, so the change callback does not fire again.
        Parameters.SetValue(Description, newValue);
    }

    private void OnParametersDataChanged(EffectParameters parameters)
    {
        UpdateDisplayValue();
    }

    private void UpdateDisplayValue()
    {
        // Descriptions the current effect does not list are skipped.
        if (Description is null ||
            Parameters?.EffectDescription is null ||
            !Parameters.EffectDescription.Parameters.Contains(Description))
        {
            return;
        }

        // SetCurrentValue leaves a binding on Value in place; a differing stored value is then
        // written back unchanged by the change callback.
        SetCurrentValue(ValueProperty, Parameters.GetValue<int>(Description));
    }
}
