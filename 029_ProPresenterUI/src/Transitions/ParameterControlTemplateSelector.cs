/*
 * Picks the editor template for an effect parameter by its ParameterType, looking each template up
 * under a fixed resource key from the container element's resource scope.
 */
using System.Windows;
using System.Windows.Controls;

using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;

namespace ProPresenter.UI.Transitions;

public class ParameterControlTemplateSelector : DataTemplateSelector
{
    public override DataTemplate SelectTemplate( object item, DependencyObject container )
    {
        // Both casts are direct: an item of another type throws InvalidCastException, and a null
        // item fails with NullReferenceException on the ParameterType read below.
        ParameterDescriptionBase parameterDescription = (ParameterDescriptionBase)item;
        FrameworkElement element = (FrameworkElement)container;

        // FindResource walks up the element's resource tree and throws when a key is not found;
        // any unlisted parameter type returns null, so no template is picked.
        return parameterDescription.ParameterType switch
        {
            ParameterType.Int => (DataTemplate)element.FindResource( "IntParamControlTemplate" ),
            ParameterType.Double => (DataTemplate)element.FindResource( "DoubleParamControlTemplate" ),
            ParameterType.Float => (DataTemplate)element.FindResource( "FloatParamControlTemplate" ),
            ParameterType.Color => (DataTemplate)element.FindResource( "ColorParamControlTemplate" ),
            ParameterType.Direction => (DataTemplate)element.FindResource( "DirectionParamControlTemplate" ),
            ParameterType.Grouping => (DataTemplate)element.FindResource( "GroupingParamControlTemplate" ),
            ParameterType.Motion => (DataTemplate)element.FindResource( "MotionParamControlTemplate" ),
            ParameterType.MotionStyle => (DataTemplate)element.FindResource( "MotionStyleParamControlTemplate" ),
            _ => null,
        };
    }
}
