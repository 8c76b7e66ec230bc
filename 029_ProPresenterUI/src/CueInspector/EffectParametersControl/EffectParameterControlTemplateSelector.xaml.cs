/*
 * Chooses which parameter editor template to show for each parameter description by its
 * ParameterType. Int, Float, Color, Direction and Double each map to a named DataTemplate looked
 * up as a resource from the container. Any other type, a null item or a container that is not a
 * FrameworkElement gets no template.
 */
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using System;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.CueInspector.EffectParametersControl
{
    public class EffectParameterControlTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // A non-null item of another type makes this cast throw. A null item passes through
            // and is handled by the check below.
            ParameterDescriptionBase parameter = (ParameterDescriptionBase)item;

            FrameworkElement element = container as FrameworkElement;
            if (parameter == null || element == null)
            {
                return null;
            }

            switch (parameter.ParameterType)
            {
                case ParameterType.Int:
                    // FindResource searches up from the container and throws if the key is not
                    // found anywhere. A resource that exists but is not a DataTemplate becomes
                    // null through the "as" cast.
                    return element.FindResource("EffectIntParamControlTemplate") as DataTemplate;
                case ParameterType.Float:
                    return element.FindResource("EffectFloatParamControlTemplate") as DataTemplate;
                case ParameterType.Color:
                    return element.FindResource("EffectColorParamControlTemplate") as DataTemplate;
                case ParameterType.Direction:
                    return element.FindResource("EffectDirectionParamControlTemplate") as DataTemplate;
                case ParameterType.Double:
                    return element.FindResource("EffectDoubleParamControlTemplate") as DataTemplate;
                default:
                    return null;
            }
        }
    }
}
