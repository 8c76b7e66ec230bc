/*
 * Joins the INotifyEnumerableChanged and IDragDropCollection contracts for item type T into one
 * interface.
 */
using Pro.Common.Components;

namespace Pro.Common.Collections;

public interface IDragDropNotifyEnumerableChanged<T> : INotifyEnumerableChanged<T>, IDragDropCollection<T>
{
}
