/*
 * Loads one resource dictionary from a pack URI once, on first use of the class, and answers key
 * lookups against it.
 */
using System;
using System.Windows;
namespace Pro.UI.Controls.Windowing
{
    internal static class ResourceProvider
    {
        private const string ResourcesUri =
            "pack://application:,,,/Pro.UI;component/Controls/Windowing/WindowResources.xaml";
        private static ResourceDictionary _resources;
        static ResourceProvider()
        {
            _resources = new SharedResourceDictionary
            {
                Source = new Uri(ResourcesUri)
            };
        }
        public static object GetResource(object key)
        {
            // The field is typed as ResourceDictionary, whose indexer returns null for an unknown
            // key.
            return _resources[key];
        }
    }
}
