using System.ComponentModel;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;

namespace Pro.Common.Components;

/// <summary>
/// Base of the observable model and view-model classes: raises PropertyChanged and stores
/// property values through SetValue, which runs an optional callback with the old and new value.
/// </summary>
public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    public void OnPropertyChanged(PropertyChangedEventArgs e) => PropertyChanged?.Invoke(this, e);

    public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

    /// <summary>Emits each time one of the named properties changes.</summary>
    public IObservable<PropertyChangedEventArgs> WhenPropertyChanges(params string[] propertyNames)
        => Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                h => PropertyChanged += h, h => PropertyChanged -= h)
            .Where(e => propertyNames.Contains(e.EventArgs.PropertyName))
            .Select(e => e.EventArgs);

    /// <summary>
    /// Stores the value when it differs (or always when <paramref name="force"/> is set), raises
    /// PropertyChanged for it and for <paramref name="relatedProperties"/>, then calls
    /// <paramref name="onChanged"/> with the old and new value. Returns whether the value was stored.
    /// </summary>
    public bool SetValue<T>(string propertyName, ref T field, T value, Action<T, T> onChanged = null,
        IEqualityComparer<T> comparer = null, bool force = false, string[] relatedProperties = null)
    {
        if (!force && (comparer ?? EqualityComparer<T>.Default).Equals(field, value))
            return false;
        T old = field;
        field = value;
        OnPropertyChanged(propertyName);
        foreach (string related in relatedProperties ?? [])
            OnPropertyChanged(related);
        onChanged?.Invoke(old, value);
        return true;
    }

    public bool SetValue<T>(string propertyName, ref T field, T value, string relatedProperty)
        => SetValue(propertyName, ref field, value, relatedProperties: [relatedProperty]);

    public bool SetValue<T>(string propertyName, ref T field, T value, Action onChanged)
        => SetValue(propertyName, ref field, value, onChanged, null, false);

    /// <summary>Stores the value only while <paramref name="canChange"/> (when given) accepts it.</summary>
    public bool SetValue<T>(string propertyName, ref T field, T value, Action onChanged, Func<T, bool> canChange, bool force)
        => (canChange is null || canChange(value))
           && SetValue(propertyName, ref field, value, onChanged is null ? null : (_, _) => onChanged(), null, force);

    public bool SetValue<T>(ref T field, T value, Action<T, T> onChanged = null, string[] additionalPropertyNames = null,
        [CallerMemberName] string propertyName = null)
        => SetValue(propertyName, ref field, value, onChanged, relatedProperties: additionalPropertyNames);

    public bool SetValue<T>(ref T field, T value, Action<T, T> onChanged, bool force, [CallerMemberName] string propertyName = null)
        => SetValue(propertyName, ref field, value, onChanged, null, force);

    public bool SetValue<T>(ref T field, T value, Action onChanged, [CallerMemberName] string propertyName = null)
        => SetValue(propertyName, ref field, value, onChanged);

    /// <summary>Stores the value only while <paramref name="canChange"/> accepts it.</summary>
    public bool SetValue<T>(ref T field, T value, Action<T, T> onChanged, Func<T, bool> canChange, [CallerMemberName] string propertyName = null)
        => canChange(value) && SetValue(propertyName, ref field, value, onChanged);
}
