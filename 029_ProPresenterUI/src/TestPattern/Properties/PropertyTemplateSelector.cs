/*
 * Picks a data template for each test pattern property view model by matching its interface
 * against a fixed list of cases and looking up the keyed template in a resource dictionary. Items
 * that are not property view models, or match no case, get null.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using CommunityToolkit.Mvvm.DependencyInjection;

using ProPresenter.UI.ViewModels.TestPattern.Property;

using Pro.UI.Controls;
using Pro.UI.Components;

namespace ProPresenter.UI.TestPattern.Properties;

/// <summary>
/// A <see cref="DataTemplateSelector"/> that selects the <see cref="DataTemplate"/> to be used to
/// display an <see cref="ITestPatternPropertyVM"/>.
/// </summary>
public class PropertyTemplateSelector : DataTemplateSelector
{
    private const string BoolPropertyView = "BoolPropertyView";
    private const string DoublePropertyView = "DoublePropertyView";
    private const string IntPropertyView = "IntPropertyView";
    private const string StringPropertyView = "StringPropertyView";
    private const string ColorPropertyView = "ColorPropertyView";
    private const string FontPropertyView = "FontPropertyView";
    private const string SelectorPropertyView = "SelectorPropertyView";
    private const string PropertyViewResources = "pack://application:,,,/ProPresenter.UI;component/TestPattern/Properties/PropertyViewResources.xaml";

    private readonly ResourceDictionary _resources;

    /// <inheritdoc/>
    public PropertyTemplateSelector()
    {
        // Each selector instance loads its own dictionary from the pack URI when constructed.
        _resources = new ResourceDictionary { Source = new Uri(PropertyViewResources) };
    }

    /// <inheritdoc/>
    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
        if (item is ITestPatternPropertyVM property)
        {
            // Cases are tested in order, so a view model implementing several listed interfaces
            // gets the template of the first one, with color checked before the numeric types.
            var resource = property switch
            {
                IColorPropertyVM => _resources[ColorPropertyView],
                IDoublePropertyVM => _resources[DoublePropertyView],
                IIntPropertyVM => _resources[IntPropertyView],
                IBoolPropertyVM => _resources[BoolPropertyView],
                IStringPropertyVM => _resources[StringPropertyView],
                IFontPropertyVM => _resources[FontPropertyView],
                ISelectorPropertyVM => _resources[SelectorPropertyView],
                _ => null,
            };

            // A missing key or a resource that is not a DataTemplate also gives null.
            return resource as DataTemplate;
        }

        return null;
    }
}
