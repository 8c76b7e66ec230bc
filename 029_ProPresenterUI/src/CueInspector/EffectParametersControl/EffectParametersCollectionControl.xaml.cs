/*
 * Hosts the collection view of effect parameters and exposes one EffectParameters dependency
 * property for its XAML to use. The property is registered without a change callback, so assigning
 * a new EffectParameters runs no code-behind logic here.
 */
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.CueInspector.EffectParametersControl
{
    /// <summary>
    /// Interaction logic for EffectParametersCollectionControl.xaml
    /// </summary>
    public partial class EffectParametersCollectionControl : UserControl
    {
        public EffectParameters EffectParameters
        {
            get { return (EffectParameters)GetValue(EffectParametersProperty); }
            set { SetValue(EffectParametersProperty, value); }
        }

        public static readonly DependencyProperty EffectParametersProperty = DependencyProperty.Register("EffectParameters", typeof(EffectParameters), typeof(EffectParametersCollectionControl));

        public EffectParametersCollectionControl()
        {
            InitializeComponent();
        }
    }
}
