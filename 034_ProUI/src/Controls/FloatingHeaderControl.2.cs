/*
 * Keys headers and items by each item's runtime type, or T for a null item, and picks header and
 * item templates by matching that type against each template's DataType.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Windows;

namespace Pro.UI.Controls;

public class FloatingHeaderControl<T, L>: FloatingHeaderControl<T, L, Type, Type>
    where T: class
    where L: class, IEnumerable<T>, INotifyCollectionChanged
{
    protected override Type GetHeaderKey(T item) => GetKey(item);

    protected override Type GetItemKey(T item) => GetKey(item);

    private static Type GetKey(T item) => item?.GetType() ?? typeof(T);

    protected override DataTemplate FindHeaderTemplate(Type key) =>
        FindTemplate(HeaderTemplates, key);

    protected override DataTemplate FindItemTemplate(Type key) =>
        FindTemplate(ItemTemplates, key);

    /// <summary>
    /// The first template whose DataType accepts the key wins, so list order decides between
    /// matches; otherwise the first template is used, and a null list yields null.
    /// </summary>
    private static DataTemplate FindTemplate(List<DataTemplate> templates, Type key) =>
        templates?.FirstOrDefault(t => (t.DataType as Type)?.IsAssignableFrom(key) == true) ??
        templates?.FirstOrDefault();
}
