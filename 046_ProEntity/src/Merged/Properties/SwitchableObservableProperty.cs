using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Properties;

/// <summary>
/// Stands for one underlying property at a time: reads, writes and change notifications go to the
/// current one, and <see cref="Rebind"/> switches to another, whose value observers then receive.
/// </summary>
public class SwitchableObservableProperty<T> : IObservableProperty<T>, IDisposable
{
    private readonly BehaviorSubject<IObservableProperty<T>> _source;

    public SwitchableObservableProperty(IObservableProperty<T> source)
    {
        _source = new BehaviorSubject<IObservableProperty<T>>(source);
    }

    protected IObservableProperty<T> Source => _source.Value;

    protected IObservable<IObservableProperty<T>> WhenSourceChanges => _source;

    public IObservable<T> WhenValueChanges => _source.Select(source => source.WhenValueChanges).Switch();

    public T Value => _source.Value.Value;

    public void Set(T value) => _source.Value.Set(value);

    public void Rebind(IObservableProperty<T> source) => _source.OnNext(source);

    public void Dispose()
    {
        _source.OnCompleted();
        _source.Dispose();
    }
}

/// <summary>A switchable property whose value is an entity; also relays changes inside it.</summary>
public sealed class SwitchableComplexObservableProperty<T>(IComplexObservableProperty<T> source)
    : SwitchableObservableProperty<T>(source), IComplexObservableProperty<T>
{
    public IObservable<T> WhenAnyValueChanges =>
        WhenSourceChanges.Select(current => ((IComplexObservableProperty<T>)current).WhenAnyValueChanges).Switch();

    public void StageDataModelCorrection(T value) => ((IComplexObservableProperty<T>)Source).StageDataModelCorrection(value);

    public void Rebind(IComplexObservableProperty<T> source) => base.Rebind(source);
}

/// <summary>A switchable property over correctable properties.</summary>
public sealed class SwitchableCorrectableProperty<T>(ICorrectableObservableProperty<T> source)
    : SwitchableObservableProperty<T>(source), ICorrectableObservableProperty<T>
{
    public void StageDataModelCorrection(T value) => ((ICorrectableObservableProperty<T>)Source).StageDataModelCorrection(value);

    public void Rebind(ICorrectableObservableProperty<T> source) => base.Rebind(source);
}
