using System.Collections.Specialized;

namespace Pro.Common.Collections;

/// <summary>A sequence that reports its changes.</summary>
public interface INotifyEnumerableChanged<out T> : IEnumerable<T>, INotifyCollectionChanged
{
}
