using System.Collections;
using System.Windows.Data;

namespace Pro.Common.Collections;

public static class CompositeCollectionExtensions
{
    /// <summary>Adds the items one by one; a CompositeCollection has no batch notification to use.</summary>
    public static void AddRange(this CompositeCollection collection, IEnumerable items, bool suppressEvent)
    {
        foreach (object item in items)
            collection.Add(item);
    }
}
