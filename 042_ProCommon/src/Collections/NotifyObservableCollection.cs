namespace Pro.Common.Collections;

/// <summary>A <see cref="ConcurrentObservableCollection{T}"/> handed out as an <see cref="INotifyEnumerableChanged{T}"/>.</summary>
public class NotifyObservableCollection<T> : ConcurrentObservableCollection<T>, INotifyEnumerableChanged<T>
{
}
