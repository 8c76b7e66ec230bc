/*
 * Correctable observable property that adds a WhenAnyValueChanges stream of T.
 */
namespace Pro.Entity.Properties;

public interface IComplexObservableProperty<T> : ICorrectableObservableProperty<T>
{
    IObservable<T> WhenAnyValueChanges { get; }
}
