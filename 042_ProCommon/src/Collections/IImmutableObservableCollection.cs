using System.ComponentModel;

namespace Pro.Common.Collections;

/// <summary>An observable list that its users can read but not change.</summary>
public interface IImmutableObservableCollection<T> : IReadOnlyList<T>, INotifyEnumerableChanged<T>, INotifyPropertyChanged
{
    int IndexOf(T item);
}
