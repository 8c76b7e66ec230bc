/*
 * Keys both headers and items by the runtime type of each item, using T when the item is null. A
 * template is chosen as the first whose DataType is assignable from that key, or else the first
 * template in the list.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Utility;

namespace Pro.UI.Controls
{
    public class FloatingHeaderControl<T, L> : FloatingHeaderControl<T, L, Type, Type> where L : class, IEnumerable<T>, INotifyCollectionChanged where T : class
    {
        #region FloatingHeaderControl methods

        protected override Type GetHeaderKey(T item)
        {
            return GetKey(item);
        }

        protected override Type GetItemKey(T item)
        {
            return GetKey(item);
        }

        private static Type GetKey(T item)
        {
            return item?.GetType() ?? typeof(T);
        }

        protected override DataTemplate? FindHeaderTemplate(Type key)
        {
            return FindTemplate(HeaderTemplates, key);
        }

        protected override DataTemplate? FindItemTemplate(Type key)
        {
            return FindTemplate(ItemTemplates, key);
        }

        private static DataTemplate? FindTemplate(List<DataTemplate>? templates, Type key)
        {
            // A template declared for a base type or interface also matches derived items, and
            // list order decides between several matches; a null list gives null.
            return templates?.FirstOrDefault(t => (t.DataType as Type)?.IsAssignableFrom(key) == true) ??
                           templates?.FirstOrDefault();
        }

        #endregion
    }
}
