/*
 * Defines the property contract: a current value, a setter and a stream of changes.
 */
using System;

namespace Pro.Entity.Properties;

public abstract class ObservableProperty<T>
{
    public abstract IObservable<T> WhenValueChanges { get; }

    public abstract T Value { get; }

    public abstract void Set(T value);

    /// <summary>
    /// Reads Value, so a property can stand wherever T is expected; converting a null property
    /// throws.
    /// </summary>
    public static implicit operator T(ObservableProperty<T> property)
        => property.Value;
}
