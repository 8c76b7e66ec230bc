/*
 * Looks up a DataTemplate for a type in a resource dictionary. It first tries the DataTemplateKey
 * of the type itself, then the key of each interface the type implements, and returns the first
 * match or null.
 */
using System.Windows;

namespace Pro.UI;
public static class TemplateSelectorExtensions
{   
    public static DataTemplate? GetDataTemplate(this Type type, ResourceDictionary resourceDictionary)
    {
        return type.GetDataTemplateFromType(resourceDictionary) ?? type.GetDataTemplateFromInterfaces(resourceDictionary);
    }
    private static DataTemplate? GetDataTemplateFromType(this Type type, ResourceDictionary resourceDictionary)
    {
        var key = new DataTemplateKey(type);
        if (resourceDictionary[key] is DataTemplate dataTemplate)
            return dataTemplate;

        return null;
    }
    private static DataTemplate? GetDataTemplateFromInterfaces(this Type type, ResourceDictionary resourceDictionary)
    {
        // Base classes are not searched, only the type and its interfaces, in the order
        // GetInterfaces returns them.
        foreach (var interfaceType in type.GetInterfaces())
        {
            var dataTemplate = interfaceType.GetDataTemplateFromType(resourceDictionary);
            if (dataTemplate != null)
                return dataTemplate;
        }
        return null;
    }
}
