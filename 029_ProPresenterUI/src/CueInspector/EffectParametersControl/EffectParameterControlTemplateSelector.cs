/*
 * Picks the editor template for each effect parameter description from its ParameterType, looking
 * up a keyed DataTemplate from the container's resources. Int, Float, Color, Direction and Double
 * each map to their own resource key, and other types get no template.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.DO.Effects.Descriptions;

namespace ProPresenter.UI.CueInspector.EffectParametersControl;

public class EffectParameterControlTemplateSelector : DataTemplateSelector
{
    public override DataTemplate? SelectTemplate(object item, DependencyObject container)
    {
        var parameter = (ParameterDescriptionBase)item;
        // A null item, or a container with no resource lookup, gets no template.
        if (parameter is null ||
            container is not FrameworkElement element)
        {
            return null;
        }

        // FindResource searches from the container up through its ancestors and application
        // resources and throws if a key is missing; the as cast gives null when the keyed resource
        // is not a DataTemplate.
        return parameter.ParameterType switch
        {
            Pro.DO.Effects.ParameterType.Int => element.FindResource("EffectIntParamControlTemplate") as DataTemplate,
            Pro.DO.Effects.ParameterType.Float => element.FindResource("EffectFloatParamControlTemplate") as DataTemplate,
            Pro.DO.Effects.ParameterType.Color => element.FindResource("EffectColorParamControlTemplate") as DataTemplate,
            Pro.DO.Effects.ParameterType.Direction => element.FindResource("EffectDirectionParamControlTemplate") as DataTemplate,
            Pro.DO.Effects.ParameterType.Double => element.FindResource("EffectDoubleParamControlTemplate") as DataTemplate,
            _ => null
        };
    }
}
