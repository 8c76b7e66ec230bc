/*
 * Same bindable Data property as the single-value converter base, for multi-value converters, with
 * changes forwarded to OnDataPropertyChanged.
 */
using System.Windows;

namespace Pro.UI.Components;

public abstract class DataMultiConverterBase<T> : BindableMultiConverterBase
{
    public static readonly DependencyProperty DataProperty = DependencyProperty.Register(
        nameof(Data),
        typeof(T),
        typeof(DataMultiConverterBase<T>),
        new FrameworkPropertyMetadata(default(T), DataPropertyChanged));

    public T? Data
    {
        get => (T?)GetValue(DataProperty);
        set => SetValue(DataProperty, value);
    }

    static void DataPropertyChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
    {
        // A change reaches the override only when both old and new values are T instances; null on
        // either side is ignored.
        if (callerObject is DataMultiConverterBase<T> dataConverter &&
            e.OldValue is T oldValue &&
            e.NewValue is T newValue)
        {
            dataConverter.OnDataPropertyChanged(oldValue, newValue);
        }
    }

    protected virtual void OnDataPropertyChanged(T oldValue, T newValue)
    {
    }
}
