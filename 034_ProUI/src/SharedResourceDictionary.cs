/*
 * A ResourceDictionary that loads each Source URI once per process. The first instance to set a
 * URI loads it and registers itself in a static, lock-guarded map. Later instances given the same
 * URI merge that first instance instead of loading again. ClearSharedDictionaries empties the map,
 * so later assignments load afresh.
 */
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Threading;
using System.Windows;

namespace Pro.UI;

public class SharedResourceDictionary : ResourceDictionary
{
    private static readonly Dictionary<Uri, SharedResourceDictionary> SharedDictionaries = new();
    private static readonly Lock SharedDictionariesGate = new();
    private Uri _sourceUri = new("about:blank");

    public static bool IsInDesignMode
    {
        get
        {
            var prop = DependencyPropertyDescriptor.FromProperty(DesignerProperties.IsInDesignModeProperty, typeof(DependencyObject));
            // Design mode is read from the property's default metadata value rather than from any
            // particular element.
            return (bool)prop.Metadata.DefaultValue;
        }
    }
    public new Uri Source
    {
        get => IsInDesignMode ? base.Source : _sourceUri;
        set
        {
            _sourceUri = value;
            SharedResourceDictionary? sharedDictionary;
            using (SharedDictionariesGate.EnterScope())
            {
                SharedDictionaries.TryGetValue(value, out sharedDictionary);
            }

            if (sharedDictionary != null)
            {
                // The Contains check keeps a repeated assignment of the same URI from merging the
                // shared dictionary twice.
                if (!MergedDictionaries.Contains(sharedDictionary))
                    MergedDictionaries.Add(sharedDictionary);
                return;
            }

            base.Source = value;
            using (SharedDictionariesGate.EnterScope())
            {
                SharedDictionaries.TryAdd(value, this);
            }
        }
    }

    public static void ClearSharedDictionaries()
    {
        lock (SharedDictionariesGate)
        {
            SharedDictionaries.Clear();
        }
    }
}
