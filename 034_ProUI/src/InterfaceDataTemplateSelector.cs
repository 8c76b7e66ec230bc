/*
 * Two template selectors that pick a DataTemplate by the item's runtime type through the
 * GetDataTemplate extension, falling back to templates keyed on an interface the type implements;
 * a null item gets no template.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pro.UI;

public class InterfaceDataTemplateSelector : DataTemplateSelector
{
    public ResourceDictionary TemplateDictionary { get; set; } = new ResourceDictionary();
    public override DataTemplate? SelectTemplate(object item, DependencyObject container)
    {
        if (item == null)
        {
            return null;
        }
        return item.GetType().GetDataTemplate(TemplateDictionary);
    }

}

public class InterfaceItemContainerTemplateSelector : ItemContainerTemplateSelector
{
    public ResourceDictionary TemplateDictionary { get; set; }
    public override DataTemplate? SelectTemplate(object item, ItemsControl parentItemsControl)
    {
        if (item == null)
        {
            return null;
        }
        // With no TemplateDictionary set, the parent ItemsControl's own Resources are searched
        // instead.
        return item.GetType().GetDataTemplate(TemplateDictionary ?? parentItemsControl.Resources);
    }
}
