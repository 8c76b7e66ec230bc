/*
 * Holds one effect's parameter set in the EffectParameters dependency property, registered with no
 * metadata, so it defaults to null and code here does nothing when it changes.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.DO.Effects;

namespace ProPresenter.UI.CueInspector.EffectParametersControl;

public partial class EffectParametersCollectionControl : UserControl
{
    public static readonly DependencyProperty EffectParametersProperty = DependencyProperty.Register(
        nameof(EffectParameters),
        typeof(EffectParameters),
        typeof(EffectParametersCollectionControl));

    public EffectParameters? EffectParameters
    {
        get => (EffectParameters?)GetValue(EffectParametersProperty);
        set => SetValue(EffectParametersProperty, value);
    }

    public EffectParametersCollectionControl()
    {
        InitializeComponent();
    }
}
