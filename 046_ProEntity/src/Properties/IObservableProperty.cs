/*
 * A value that can be read and set, with a stream of change notifications as IObservable.
 */
namespace Pro.Entity.Properties;

public interface IObservableProperty<T>
{
    IObservable<T> WhenValueChanges { get; }
    T Value { get; }
    void Set(T value);
}
